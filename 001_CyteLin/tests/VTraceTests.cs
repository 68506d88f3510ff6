/*
 * Checks that VTrace logs failed asserts, Fail and Write under the logger name VLog, and that it
 * logs nothing for a passed assert or a false WriteIf.
 */
using CyteLin;
using Xunit;

public class VTraceTests {
    [Fact]
    public void AssertsFailsAndWritesAreLogged() {
        VTrace.AssertUiEnabled = false;
        VTrace.MessageID = 4;
        string output;
        try {
            output = Output.Of(() => {
                VTrace.Assert(false, "x={0}", 3);
                VTrace.Assert(true, "passed");
                // With no message, the entry reads Assertion Failed. The bytes shown are the least
                // of 2 and the array's 3, so AB CD.
                VTrace.AssertDump(false, 2, new byte[] { 0xAB, 0xCD, 0xEF });
                VTrace.Fail("f");
                VTrace.Write("w");
                VTrace.WriteIf(false, "not written");
            });
        } finally {
            VTrace.AssertUiEnabled = true;
            VTrace.MessageID = 0;
        }
        Assert.Contains("[ASSERT] ID 4 VLog: x=3", output);
        Assert.DoesNotContain("passed", output);
        Assert.Contains("[ASSERT] ID 4 VLog: Assertion Failed", output);
        Assert.Contains("dump 2 bytes: AB CD" + System.Environment.NewLine, output);
        Assert.Contains("[ASSERT] ID 4 VLog: f", output);
        Assert.Contains("[TRACE] ID 4 VLog: w", output);
        Assert.DoesNotContain("not written", output);
    }
}
