/*
 * Checks that a VLogger writes under the name set on it, that op_Assign copies the name, message
 * ID and stack flag, and that turning the console off keeps the event log bit.
 */
using System;
using CyteLin;
using Xunit;

public class VLoggerTests {
    [Fact]
    public void LoggerWritesUnderItsNameAndAssignBringsItOver() {
        VLogger source = new VLogger();
        VLogger target = new VLogger();
        source.EnableDefaultLoggingIntoConsole(true);
        source.ChangeLoggerName("p2");
        source.MessageID = 21;
        source.StackGatheringEnabled = false;
        target.EnableDefaultLoggingIntoConsole(true);
        target.op_Assign(source);
        string output = Output.Of(() => {
            source.LogError(5, "e {0}", 1);
            target.LogInfo("assigned");
        }, false);
        // source's explicit ID 5 is used in its entry. target's entry carries the copied MessageID
        // 21 and name p2, with no stack text.
        Assert.Equal("[ERROR] ID 5 p2: e 1" + Environment.NewLine + "[INFO] ID 21 p2: assigned" + Environment.NewLine, output);
        source.Dispose();
        target.Dispose();
        target.Dispose();
    }

    [Fact]
    public void ConsoleOffLeavesTheEventLogBitAsItWas() {
        string output = null;
        string entries;
        using (VLogger logger = new VLogger()) {
            logger.EnableDefaultLoggingIntoConsole(true);
            logger.EnableDefaultLoggingIntoWindowsEvent(true);
            // The console bit is cleared after the event log bit is set, so the entry must reach
            // the event log only.
            logger.EnableDefaultLoggingIntoConsole(false);
            entries = Output.EventLogOf(() => output = Output.Of(() => logger.LogWarn(7, "event only"), false));
        }
        Assert.Equal("", output);
        Assert.Contains("[WARN] ID 7 VLogger: event only", entries);
    }
}
