/*
 * Checks the name each level code gets in an entry, and that the shared MessageID, a dump and the
 * screen flag all reach one entry.
 */
using CyteLin;
using Xunit;

public class VLogTests {
    [Fact]
    public void EachLevelCodeReadsAsItsLevel() {
        string output = Output.Of(() => {
            VLog.LogTrace(1, "t");
            VLog.LogDebug(2, "d");
            VLog.LogInfo(3, "i");
            // Here 3 is the message ID and 1 fills {0}.
            VLog.LogWarn(3, "w {0}", 1);
            VLog.LogError(5, "e");
            VLog.LogFatal(6, "f");
        });
        Assert.Contains("[TRACE] ID 1 VLog: t", output);
        Assert.Contains("[DEBUG] ID 2 VLog: d", output);
        Assert.Contains("[INFO] ID 3 VLog: i", output);
        Assert.Contains("[WARN] ID 3 VLog: w 1", output);
        Assert.Contains("[ERROR] ID 5 VLog: e", output);
        Assert.Contains("[FATAL] ID 6 VLog: f", output);
    }

    [Fact]
    public void SharedMessageIdDumpAndScreenFlagReachTheEntry() {
        VLog.MessageID = 11;
        string output;
        try {
            // The bytes shown are the least of dumpLen 3, the array's 4 and the limit 256, so 10
            // 20 30.
            output = Output.Of(() => VLog.LogInfoDumpScreen(3, new byte[] { 0x10, 0x20, 0x30, 0x40 }, "dumped"));
        } finally {
            VLog.MessageID = 0;
        }
        Assert.Contains("[INFO] ID 11 VLog: dumped", output);
        Assert.Contains("dump 3 bytes: 10 20 30" + System.Environment.NewLine, output);
        Assert.Contains("screen capture requested", output);
    }

    [Fact]
    public void HiddenEntryIsNeitherFormattedNorWritten() {
        // The console is off and no server is connected, so the entry is hidden. Formatting "{5}"
        // with one argument would throw, so an empty result shows it was never formatted.
        Assert.Equal("", Output.Of(() => VLog.LogInfo(1, "{5}", 1), false));
    }
}
