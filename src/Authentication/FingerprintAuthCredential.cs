/*
 * Stores the template text unchanged and decodes it only on request, so malformed Base64 surfaces
 * as a FormatException from getByteArrayRepresentation, not from the constructor.
 */
using System;

namespace AlmeRel.Authentication
{
    /// <summary>
    /// A fingerprint template, given as Base64 text.
    /// </summary>
    public class FingerprintAuthCredential : IAuthCredential
    {
        private readonly string template;

        public FingerprintAuthCredential(string template)
        {
            this.template = template;
        }

        public byte[] getByteArrayRepresentation()
        {
            return Convert.FromBase64String(this.template);
        }
    }
}
