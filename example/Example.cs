// Uses CyteLin as a caller would: console logging on, entries through VLog, a named VLogger,
// VTrace and System.Diagnostics.Debug. Given a host and a port, it also sends them to that VLog
// server.
using System.Diagnostics;
using CyteLin;

static class Example {
    static void Main(string[] args) {
        VLogCommon.EnableDefaultLoggingIntoConsole(true);
        if (2 == args.Length) {
            VLogCommon.SetVLogServerAddress(args[0], ushort.Parse(args[1]));
        }

        VLog.StackGatheringEnabled = false;
        VLog.LogInfo(1, "example started with {0} arguments", args.Length);
        VLog.LogWarnDump(2, 4, new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, "a dump of {0} bytes", 4);

        using (VLogger worker = new VLogger()) {
            worker.ChangeLoggerName("worker");
            worker.StackGatheringEnabled = false;
            worker.LogError(3, "worker failed: {0}", "disk full");
        }

        VTrace.StackGatheringEnabled = false;
        VTrace.Write("a trace write");

        VLogDiagnosticsTraceDebugControl.StackGatheringEnabled = false;
        VLogDiagnosticsTraceDebugControl.StartListener();
        Debug.WriteLine("a Debug.WriteLine");
        VLogDiagnosticsTraceDebugControl.StopListener();
    }
}
