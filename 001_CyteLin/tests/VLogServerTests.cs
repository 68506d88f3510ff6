/*
 * Checks the TCP path to the VLog server. Once SetVLogServerAddress connects, each entry is also
 * written as one UTF-8 line to the server, from VLog and from a VLogger alike. Auto connection
 * connects again only while it is enabled and its period has passed. Each test ends with
 * Disconnect, because the connection is static and a connected server makes entries visible in
 * later tests.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CyteLin;
using Xunit;

public class VLogServerTests {
    // Reads the lines the library sends until one holds the text.
    private static string LineWith(StreamReader reader, string text) {
        string line;
        // A null line means the stream ended; the caller's assert then fails on null.
        while (null != (line = reader.ReadLine())) {
            if (line.Contains(text)) {
                return line;
            }
        }
        return null;
    }

    // Points the library at a port where nothing listens, which drops the connection.
    private static void Disconnect() {
        // Port 0 lets the system pick a free port. Stopping the listener leaves nothing there, so
        // the connect fails and s_server stays null.
        TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
        unused.Start();
        ushort port = (ushort)((IPEndPoint)unused.LocalEndpoint).Port;
        unused.Stop();
        VLogCommon.SetVLogAutoConnection(false, 0);
        VLogCommon.SetVLogServerAddress("127.0.0.1", port);
    }

    [Fact]
    public void EntriesOfEveryLoggerReachTheServer() {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try {
            VLogCommon.SetVLogServerAddress("127.0.0.1", (ushort)((IPEndPoint)listener.LocalEndpoint).Port);
            // ConnectToServer runs inside SetVLogServerAddress, so the connection is already
            // pending here.
            Assert.True(listener.Pending());
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream())) {
                // Bounds each ReadLine, so a missing line fails the test instead of hanging it.
                client.ReceiveTimeout = 10000;
                VLog.LogInfo(1, "to server");
                using (VLogger logger = new VLogger()) {
                    logger.LogWarn(2, "from a logger");
                }
                // The first line sent is the startup descriptor's connected message; LineWith
                // reads past it.
                Assert.Contains("[INFO] ID 1 VLog: to server", LineWith(reader, "to server"));
                Assert.Contains("[WARN] ID 2 VLogger: from a logger", LineWith(reader, "from a logger"));
            }
        } finally {
            Disconnect();
            listener.Stop();
        }
    }

    [Fact]
    public void AutoConnectionConnectsAgainAfterItsPeriod() {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        try {
            string output = Output.Of(() => VLogCommon.SetVLogServerAddress("127.0.0.1", port));
            Assert.Contains("[WARN] ID 0 VLog startup: cannot connect to the VLog server 127.0.0.1:" + port, output);

            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // Disconnect left auto connection off, so this entry's check does not connect, even
            // though 150 ms have passed.
            Thread.Sleep(150);
            VLog.LogInfo(1, "auto connection off");
            Assert.False(listener.Pending());

            VLogCommon.SetVLogAutoConnection(true, 100);
            Thread.Sleep(150);
            // IsServerConnected finds no connection, auto connection on and more than 100 ms since
            // the failed try, so it connects again. The connected message it sends does not
            // contain "auto connection", and neither did any earlier line, so LineWith's first
            // match is this entry.
            VLog.LogInfo(1, "auto connection on");
            Assert.True(listener.Pending());
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream())) {
                client.ReceiveTimeout = 10000;
                Assert.Contains("[INFO] ID 1 VLog: auto connection on", LineWith(reader, "auto connection"));
            }
        } finally {
            Disconnect();
            listener.Stop();
        }
    }
}
