/*
 * Checks that the event log output bit sends an entry to the event log under source VLog, while
 * the console stays empty.
 */
using CyteLin;
using Xunit;

public class VLogCommonTests {
    [Fact]
    public void EventLogSettingPutsTheEntryIntoTheEventLog() {
        string output = null;
        VLogCommon.EnableDefaultLoggingIntoWindowsEvent(true);
        string entries;
        try {
            // Output.Of runs inside EventLogOf, so the event log write lands in EventLogOf's
            // temporary folder.
            entries = Output.EventLogOf(() => output = Output.Of(() => VLog.LogError(2, "into the event log"), false));
        } finally {
            VLogCommon.EnableDefaultLoggingIntoWindowsEvent(false);
        }
        Assert.Equal("", output);
        Assert.Contains("Source: VLog", entries);
        Assert.Contains("[ERROR] ID 2 VLog: into the event log", entries);
    }
}
