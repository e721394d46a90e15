using AlmeRel.Crypt;

namespace AlmeRel.Authentication
{
    /// <summary>
    /// Makes a PIN credential from a PIN as typed, storing only its encoded form.
    /// </summary>
    public class PinAuthDirector
    {
        public IAuthCredential MakeAuthCredential(string pin)
        {
            ICryptProvider cp = CryptProviderFactory.Instance.getASCIIStringCryptProvider();
            return new PinAuthCredential(cp.encode(pin));
        }
    }
}
