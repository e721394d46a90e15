// STAND-IN for the SecuGen fingerprint reader and its maker's library, which these machines lack.
// The finger on the reader is the image file (PNG or BMP) named by the environment variable
// FINGERPRINT_IMAGE; no variable or no file means that no reader is connected. Quality, template
// and matching are computed from that image; see the README.
using System;
using System.Drawing;
using System.IO;

namespace SecuGen
{
    public class FingerprintDevice
    {
        private const int GRID = 16;

        private readonly int quality;
        private readonly byte[] template = new byte[GRID * GRID];

        /// <summary>
        /// The reader with the finger now on it, or null when there is no reader.
        /// </summary>
        public static FingerprintDevice open()
        {
            string path = Environment.GetEnvironmentVariable("FINGERPRINT_IMAGE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }

            using (Bitmap image = new Bitmap(path))
            {
                return new FingerprintDevice(image);
            }
        }

        private FingerprintDevice(Bitmap image)
        {
            double sum = 0, squares = 0;
            double[] cellSums = new double[GRID * GRID];
            int[] cellCounts = new int[GRID * GRID];

            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    Color p = image.GetPixel(x, y);
                    double grey = 0.299 * p.R + 0.587 * p.G + 0.114 * p.B;
                    int cell = (y * GRID / image.Height) * GRID + x * GRID / image.Width;
                    sum += grey;
                    squares += grey * grey;
                    cellSums[cell] += grey;
                    cellCounts[cell]++;
                }
            }

            // Quality: the standard deviation of the grey levels, scaled so that 128 gives 100.
            double n = image.Width * image.Height;
            double deviation = Math.Sqrt(Math.Max(0, squares / n - (sum / n) * (sum / n)));
            this.quality = (int)Math.Min(100, deviation * 100 / 128);

            // Template: the mean grey level of each cell of a 16x16 grid.
            for (int i = 0; i < this.template.Length; i++)
            {
                this.template[i] = cellCounts[i] == 0 ? (byte)0 : (byte)(cellSums[i] / cellCounts[i]);
            }
        }

        public int getQuality()
        {
            return this.quality;
        }

        public byte[] getTemplate()
        {
            return (byte[])this.template.Clone();
        }

        /// <summary>
        /// Two templates match when their normalised correlation, times 100, is at least
        /// 50 + 5 x securityLevel (securityLevel from 1 to 9).
        /// </summary>
        public static bool match(byte[] template1, byte[] template2, int securityLevel)
        {
            if (template1.Length != template2.Length)
            {
                return false;
            }

            double mean1 = 0, mean2 = 0;
            for (int i = 0; i < template1.Length; i++)
            {
                mean1 += template1[i];
                mean2 += template2[i];
            }
            mean1 /= template1.Length;
            mean2 /= template2.Length;

            double product = 0, squares1 = 0, squares2 = 0;
            for (int i = 0; i < template1.Length; i++)
            {
                product += (template1[i] - mean1) * (template2[i] - mean2);
                squares1 += (template1[i] - mean1) * (template1[i] - mean1);
                squares2 += (template2[i] - mean2) * (template2[i] - mean2);
            }

            double correlation = squares1 == 0 || squares2 == 0 ? 0 : product / Math.Sqrt(squares1 * squares2);
            return correlation * 100 >= 50 + 5 * securityLevel;
        }
    }
}
