namespace AlmeRel.Authentication
{
    /// <summary>
    /// A credential that an account authenticates with at the terminals.
    /// </summary>
    public interface IAuthCredential
    {
        byte[] getByteArrayRepresentation();
    }
}
