// Stand-in for the VLog server, the program that collects the entries CyteLin sends over TCP.
// It listens on 127.0.0.1 at the port given on its command line and prints to standard output
// all that each client sends.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class VLogServer {
    static void Main(string[] args) {
        TcpListener listener = new TcpListener(IPAddress.Loopback, ushort.Parse(args[0]));
        listener.Start();
        Console.WriteLine("VLog server stand-in listening on 127.0.0.1:{0}", ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true) {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Print(client)) { IsBackground = true }.Start();
        }
    }

    // Prints each line a client sends until it closes the connection.
    static void Print(TcpClient client) {
        using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8)) {
            string line;
            while (null != (line = reader.ReadLine())) {
                Console.WriteLine(line);
            }
        }
    }
}
