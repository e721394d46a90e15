// STAND-IN for the receiving end on the access terminals, a program on other machines that is not
// to be had here. Listens on the address and port given, writes each file it receives to the path
// given and prints the number of bytes.
// Build: mcs -out:receiver.exe stubs/TerminalReceiver.cs   Start: mono receiver.exe ADDRESS PORT PATH
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

class TerminalReceiver
{
    static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Parse(args[0]), int.Parse(args[1]));
        listener.Start();

        while (true)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (FileStream file = File.Create(args[2]))
            {
                client.GetStream().CopyTo(file);
                Console.WriteLine("Ricevuti " + file.Length + " byte in " + args[2]);
            }
        }
    }
}
