using System;
using System.Security.Cryptography;
using System.Text;

namespace AlmeRel.Crypt
{
    /// <summary>
    /// One-way encoding of text: the SHA-256 of its ASCII bytes, as Base64.
    /// </summary>
    public class ASCIIStringCryptProvider : ICryptProvider
    {
        public string encode(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(text)));
            }
        }

        public bool verify(string plain, string encoded)
        {
            return this.encode(plain) == encoded;
        }
    }
}
