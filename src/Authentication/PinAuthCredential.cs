using System;

namespace AlmeRel.Authentication
{
    /// <summary>
    /// A PIN, held only as the Base64 text that the ASCII string crypt provider encodes it to.
    /// </summary>
    public class PinAuthCredential : IAuthCredential
    {
        private readonly string encodedPin;

        public PinAuthCredential(string encodedPin)
        {
            this.encodedPin = encodedPin;
        }

        public byte[] getByteArrayRepresentation()
        {
            return Convert.FromBase64String(this.encodedPin);
        }
    }
}
