using System;
using System.IO;
using System.Linq;
using CyteLin;
using Xunit;

// The logging state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Output {
    // Runs the action, with console logging on unless told otherwise, and returns what reached
    // the console.
    public static string Of(Action action, bool consoleLogging = true) {
        StringWriter output = new StringWriter();
        TextWriter saved = Console.Out;
        Console.SetOut(output);
        VLogCommon.EnableDefaultLoggingIntoConsole(consoleLogging);
        try {
            action();
        } finally {
            VLogCommon.EnableDefaultLoggingIntoConsole(false);
            Console.SetOut(saved);
        }
        return output.ToString();
    }

    // Runs the action with Mono's event log kept in a new folder and returns the entries it holds.
    public static string EventLogOf(Action action) {
        string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + directory);
        try {
            action();
        } finally {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
        }
        string entries = string.Concat(Directory.GetFiles(directory, "*", SearchOption.AllDirectories).Select(File.ReadAllText));
        Directory.Delete(directory, true);
        return entries;
    }
}
