/*
 * Checks that, between StartListener and StopListener, Debug calls become entries under the logger
 * name VLog, at the level MessageLevel selects, with Debug.Fail logged at ASSERT.
 */
using System.Diagnostics;
using CyteLin;
using Xunit;

public class TraceListenerTests {
    [Fact]
    public void DebugCallsReachVLogWhileTheListenerRuns() {
        VLogDiagnosticsTraceDebugControl.AssertUiEnabled = false;
        VLogDiagnosticsTraceDebugControl.MessageID = 8;
        string output;
        try {
            output = Output.Of(() => {
                VLogDiagnosticsTraceDebugControl.StartListener();
                Debug.WriteLine("hello");
                VLogDiagnosticsTraceDebugControl.MessageLevel = VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel;
                Debug.WriteLine("debug level");
                // The expected ASSERT text comes from level 0x40, which LevelName turns into
                // ASSERT.
                Debug.Fail("boom");
                VLogDiagnosticsTraceDebugControl.StopListener();
                Debug.WriteLine("after stop");
            });
        } finally {
            // These settings are static, so they are put back before any other test runs.
            VLogDiagnosticsTraceDebugControl.MessageLevel = VLogDiagnosticsTraceDebugControl.EnumLevels.VLogTraceLevel;
            VLogDiagnosticsTraceDebugControl.MessageID = 0;
            VLogDiagnosticsTraceDebugControl.AssertUiEnabled = true;
        }
        Assert.Contains("[TRACE] ID 8 VLog: hello", output);
        Assert.Contains("[DEBUG] ID 8 VLog: debug level", output);
        Assert.Contains("[ASSERT] ID 8 VLog: boom", output);
        Assert.DoesNotContain("after stop", output);
    }
}
