/*
 * Checks that a VLogger writes under its own name and output bits, and that op_Assign copies the
 * message ID, stack flag and name.
 */
using CyteLin;
using Xunit;

public class VLoggerTests {
    [Fact]
    public void LoggerWritesUnderItsOwnNameAndOutputBits() {
        using (VLogger worker = new VLogger())
        using (VLogger silent = new VLogger()) {
            worker.EnableDefaultLoggingIntoConsole(true);
            worker.ChangeLoggerName("worker");
            string output = Output.Of(() => {
                worker.LogError(5, "e {0}", 1);
                silent.LogError(6, "silent");
            }, false);
            Assert.Contains("[ERROR] ID 5 worker: e 1", output);
            Assert.DoesNotContain("silent", output);
        }
    }

    [Fact]
    public void AssignBringsMessageIdStackFlagAndName() {
        VLogger source = new VLogger();
        VLogger target = new VLogger();
        source.ChangeLoggerName("named");
        source.MessageID = 12;
        source.StackGatheringEnabled = false;
        target.EnableDefaultLoggingIntoConsole(true);
        target.op_Assign(source);
        string output = Output.Of(() => target.LogInfo("assigned"), false);
        // This is an exact match: the copied stack flag keeps any stack text out of the entry.
        Assert.Equal("[INFO] ID 12 named: assigned" + System.Environment.NewLine, output);
        source.Dispose();
        target.Dispose();
        // The second Dispose is part of the test and must not throw.
        target.Dispose();
    }
}
