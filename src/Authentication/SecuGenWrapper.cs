using System;
using SecuGen;

namespace AlmeRel.Authentication
{
    /// <summary>
    /// Thrown when no fingerprint reader is connected.
    /// </summary>
    public class SecuGenNoDeviceException : Exception
    {
    }

    /// <summary>
    /// Captures and matches fingerprints through the reader's library.
    /// </summary>
    public class SecuGenWrapper
    {
        /// <summary>
        /// The template of the finger on the reader, or null when its image quality is under
        /// minQuality.
        /// </summary>
        public byte[] capture(int minQuality)
        {
            FingerprintDevice device = FingerprintDevice.open();
            if (device == null)
            {
                throw new SecuGenNoDeviceException();
            }

            return device.getQuality() < minQuality ? null : device.getTemplate();
        }

        public bool match(byte[] template1, byte[] template2, int securityLevel)
        {
            return FingerprintDevice.match(template1, template2, securityLevel);
        }
    }
}
