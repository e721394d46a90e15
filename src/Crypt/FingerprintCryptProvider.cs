using System;
using AlmeRel.Authentication;

namespace AlmeRel.Crypt
{
    /// <summary>
    /// Matches fingerprint templates through the reader at SecurityLevel (1 to 9). A template's
    /// text form is its Base64, which is already its stored form.
    /// </summary>
    public class FingerprintCryptProvider : ICryptProvider
    {
        public int SecurityLevel { get; set; }

        public string encode(string text)
        {
            return text;
        }

        public bool verify(string plain, string encoded)
        {
            return this.verify(Convert.FromBase64String(plain), Convert.FromBase64String(encoded));
        }

        /// <summary>
        /// False for a null capture, which is what a capture under the minimum quality gives.
        /// </summary>
        public bool verify(byte[] captured, byte[] stored)
        {
            return captured != null && new SecuGenWrapper().match(captured, stored, this.SecurityLevel);
        }
    }
}
