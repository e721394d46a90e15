namespace AlmeRel.Crypt
{
    public class CryptProviderFactory
    {
        public static CryptProviderFactory Instance { get; } = new CryptProviderFactory();

        public ICryptProvider getASCIIStringCryptProvider()
        {
            return new ASCIIStringCryptProvider();
        }

        /// <summary>
        /// A new provider each time, since its SecurityLevel is set by the caller.
        /// </summary>
        public ICryptProvider getFingerprintCryptProvider()
        {
            return new FingerprintCryptProvider();
        }
    }
}
