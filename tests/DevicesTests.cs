/*
 * Checks fingerprint capture and matching, and the file sender, end to end. The reader takes its
 * finger from the image named by FINGERPRINT_IMAGE, which placeFinger writes and sets.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using AlmeRel.Authentication;
using AlmeRel.Crypt;
using AlmeRel.Data;
using Xunit;

public class DevicesTests
{
    /// <summary>
    /// Puts on the reader an image that is black before split (in x, or in y when horizontal) and
    /// white after it.
    /// </summary>
    private static void placeFinger(int split, bool horizontal)
    {
        string path = Path.GetTempFileName() + ".png";
        using (Bitmap image = new Bitmap(64, 64))
        {
            for (int y = 0; y < 64; y++)
            {
                for (int x = 0; x < 64; x++)
                {
                    image.SetPixel(x, y, (horizontal ? y : x) < split ? Color.Black : Color.White);
                }
            }
            image.Save(path);
        }
        Environment.SetEnvironmentVariable("FINGERPRINT_IMAGE", path);
    }

    [Fact]
    public void FingerprintVerifiesTheSameFingerOnly()
    {
        FingerprintCryptProvider fcp = (FingerprintCryptProvider)CryptProviderFactory.Instance.getFingerprintCryptProvider();
        fcp.SecurityLevel = 5;
        placeFinger(32, false);
        // A half-black, half-white image has a grey deviation of 127.5, so its quality is 127.5 x
        // 100 / 128, truncated to 99, which is above 50.
        byte[] stored = new SecuGenWrapper().capture(50);

        Assert.True(fcp.verify(new SecuGenWrapper().capture(50), stored));
        // Under FingerprintDevice.match, vertical and horizontal halves correlate at 0, against
        // the 75 needed at level 5, while the same image correlates at 1.
        placeFinger(32, true);
        Assert.False(fcp.verify(new SecuGenWrapper().capture(50), stored));
        // Split 0 leaves the image all white, so its quality is 0, and the test expects no
        // template.
        placeFinger(0, false);
        Assert.Null(new SecuGenWrapper().capture(50));
        Assert.False(fcp.verify(null, stored));
        Environment.SetEnvironmentVariable("FINGERPRINT_IMAGE", null);
        // With no variable set there is no reader, and the test expects this exception.
        Assert.Throws<SecuGenNoDeviceException>(() => new SecuGenWrapper().capture(50));
    }

    [Fact]
    public async Task SendFileDeliversTheExactBytesAndThrowsWhenNobodyListens()
    {
        string file = Path.GetTempFileName();
        // Bytes 0, 200, CR and LF show any text conversion along the way.
        File.WriteAllBytes(file, new byte[] { 0, 200, 9, 10, 13 });
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Task<byte[]> received = Task.Run(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (MemoryStream data = new MemoryStream())
            {
                // CopyTo ends only when the sender closes the connection, so without that close
                // the await below never finishes.
                client.GetStream().CopyTo(data);
                return data.ToArray();
            }
        });

        FileTransferClient.SendFile(file, "127.0.0.1", port);
        Assert.Equal(File.ReadAllBytes(file), await received);
        listener.Stop();
        // After Stop nobody accepts on that port, so the connection fails.
        Assert.ThrowsAny<SocketException>(() => FileTransferClient.SendFile(file, "127.0.0.1", port));
    }
}
