using System;
using System.IO;
using System.Linq;
using CyteLin;
using Xunit;

public class VLogCommonTests {
    [Fact]
    public void EventLogSettingPutsTheEntryIntoTheEventLog() {
        string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + directory);
        VLogCommon.EnableDefaultLoggingIntoWindowsEvent(true);
        try {
            Assert.Equal("", Output.Of(() => VLog.LogError(2, "into the event log"), false));
        } finally {
            VLogCommon.EnableDefaultLoggingIntoWindowsEvent(false);
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
        }
        string entries = string.Concat(Directory.GetFiles(directory, "*", SearchOption.AllDirectories).Select(File.ReadAllText));
        Directory.Delete(directory, true);
        Assert.Contains("Source: VLog", entries);
        Assert.Contains("[ERROR] ID 2 VLog: into the event log", entries);
    }
}
