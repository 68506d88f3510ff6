/*
 * Checks the text of VLog's entries: the level, ID and logger name before the formatted message,
 * the shared MessageID, dump bytes, the screen line and the caller's stack.
 */
using System;
using CyteLin;
using Xunit;

public class VLogTests {
    [Fact]
    public void EntriesCarryLevelIdLoggerNameAndMessage() {
        string output = Output.Of(() => {
            VLog.LogInfo(7, "disk {0} full", "C");
            // LogWarn is given no ID, so the entry carries MessageID 9; the finally sets it back
            // to 0 for other tests.
            VLog.MessageID = 9;
            try {
                VLog.LogWarn("x");
            } finally {
                VLog.MessageID = 0;
            }
        });
        Assert.Contains("[INFO] ID 7 VLog: disk C full", output);
        Assert.Contains("[WARN] ID 9 VLog: x", output);
    }

    [Fact]
    public void HiddenEntryIsNeitherFormattedNorWritten() {
        // "{5}" has no argument: formatting it would throw.
        Assert.Equal("", Output.Of(() => VLog.LogInfo(1, "{5}", 1), false));
    }

    [Fact]
    public void FalseConditionLogsNothing() {
        string output = Output.Of(() => {
            VLog.LogInfoIf(false, 1, "not logged");
            VLog.LogErrorDumpScreenIf(false, 2, new byte[] { 1, 2 }, "not logged");
        });
        Assert.Equal("", output);
    }

    [Fact]
    public void DumpShowsItsLengthAndItsFirstDisplayedBytes() {
        byte[] data = new byte[] { 1, 2, 3, 4, 5 };
        // The number of bytes shown is the least of dumpLen 4, the array length 5 and the limit
        // 256, so 01 02 03 04.
        string output = Output.Of(() => VLog.LogErrorDump(3, 4, data, "d"));
        Assert.Contains("[ERROR] ID 3 VLog: d", output);
        Assert.Contains("dump 4 bytes: 01 02 03 04" + Environment.NewLine, output);

        // With a limit of 2, the least is 2. Only 01 02 follow the header, which still reports 4
        // bytes.
        VLogCommon.SetDisplayingDumpDataBytes(2);
        try {
            output = Output.Of(() => VLog.LogErrorDump(3, 4, data, "d"));
        } finally {
            VLogCommon.SetDisplayingDumpDataBytes(256);
        }
        Assert.Contains("dump 4 bytes: 01 02" + Environment.NewLine, output);
    }

    [Fact]
    public void ScreenOverloadAddsTheScreenLine() {
        Assert.DoesNotContain("screen capture", Output.Of(() => VLog.LogFatal(1, "f")));
        // The test expects only the Screen overload to set VLogSendLog's screen flag.
        Assert.Contains("screen capture requested", Output.Of(() => VLog.LogFatalScreen(1, "f")));
    }

    [Fact]
    public void StackFlagAddsTheCallersStack() {
        VLog.StackGatheringEnabled = false;
        string without;
        try {
            without = Output.Of(() => VLog.LogInfo(1, "no stack"));
        } finally {
            VLog.StackGatheringEnabled = true;
        }
        string with = Output.Of(() => VLog.LogInfo(1, "stack"));
        // When stack text is present, it holds this test method's name; that is how it is
        // detected.
        Assert.DoesNotContain(nameof(StackFlagAddsTheCallersStack), without);
        Assert.Contains(nameof(StackFlagAddsTheCallersStack), with);
    }
}
