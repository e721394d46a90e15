using System.IO;
using System.Net.Sockets;

namespace AlmeRel.Data
{
    /// <summary>
    /// Sends a file to a terminal: connects over TCP, writes the file's bytes and closes. Any
    /// failure is thrown to the caller.
    /// </summary>
    public static class FileTransferClient
    {
        public static void SendFile(string fileName, string host, int port)
        {
            byte[] data = File.ReadAllBytes(fileName);

            using (TcpClient client = new TcpClient(host, port))
            {
                client.GetStream().Write(data, 0, data.Length);
            }
        }
    }
}
