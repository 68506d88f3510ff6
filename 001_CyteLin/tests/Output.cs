using System;
using System.IO;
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
}
