namespace AlmeRel.Crypt
{
    public interface ICryptProvider
    {
        string encode(string text);

        /// <summary>
        /// True only when plain encodes to the stored encoded text.
        /// </summary>
        bool verify(string plain, string encoded);
    }
}
