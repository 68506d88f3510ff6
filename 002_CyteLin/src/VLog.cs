/*
 * Formats and sends log messages at six levels through a native-backed backend, and skips the
 * formatting work for messages the backend reports as not visible. Every log method follows one
 * path: it asks VLogNativeDLL.VLogIsVisibleMessage whether the level and message ID pass for the
 * default log descriptor, and only then runs string.Format and hands the text to
 * VLogInterface.SendLog. The overloads vary in four ways: an explicit ID or the shared default
 * message ID, an optional caller condition, an optional byte dump, and an on-screen flag. Two
 * static fields are shared by all callers; the static constructor sets them, and MessageID and
 * StackGatheringEnabled expose them. Conditional attributes remove every log call from builds
 * where none of DEBUG, TRACE or VLOG is defined.
 */
namespace CyteLin
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// All members are static and the class is sealed, so callers use it only through calls such as
    /// VLog.LogWarn(...). The two static fields hold all of its state. Every log method reads
    /// stackGatheringEnabled, and the overloads without a messageID parameter also read
    /// defaultMessageId.
    /// </summary>
    public sealed class VLog
    {
        /// <summary>
        /// Message ID for every overload that has no messageID parameter. Those overloads copy it
        /// into a local once per call. Only the MessageID property changes it, and it starts at 0.
        /// </summary>
        private static uint defaultMessageId;

        /// <summary>
        /// Passed as the second argument of each SendLog call. It is read at send time, after the
        /// visibility check, so it plays no part in deciding whether a message is sent.
        /// </summary>
        private static bool stackGatheringEnabled;

        /// <summary>
        /// Runs once, before the first access to any static member of VLog. If it throws, that
        /// access and every later one fail with TypeInitializationException. If all call sites
        /// compile the log methods away and nothing touches MessageID or StackGatheringEnabled, it
        /// never runs.
        /// </summary>
        static VLog()
        {
            // Builds a fresh one-element array whose only entry is the int 1, boxed to object.
            object[] args = new object[1];
            args[0] = 1;
            // Called before either field is assigned, with a fixed one-placeholder format and the
            // array above. Any exception it raises escapes the static constructor and leaves the
            // whole type unusable.
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", args);
            // 0 is already the CLR default for a uint field. Until MessageID is set, the
            // default-ID overloads check and send ID 0.
            defaultMessageId = 0;
            // Unlike the line above, this changes the value, since a bool field would otherwise
            // start false. Without this line, stack gathering would stay off until
            // StackGatheringEnabled is set.
            stackGatheringEnabled = true;
        }

        /// <summary>
        /// The three Conditional attributes act as an OR, and their order does not matter. A call
        /// is compiled in when the calling code's compilation defines any of TRACE, VLOG or DEBUG;
        /// otherwise it is removed, argument expressions included. The symbols that count are the
        /// caller's, not the ones this assembly was built with. Conditional methods must return
        /// void, so none of these methods can report whether a message was sent.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogTrace(uint messageID, string format, params object[] args)
        {
            // The enablement check comes before formatting, so args are not formatted for disabled
            // messages. The level passed to the backend must stay paired with this check: Trace
            // sends VLogLevel.Trace.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                // string.Format throws FormatException when format names an index past args, such
                // as "{1}" with one argument. It throws ArgumentNullException when format or the
                // args array itself is null. This line runs only after the check passes, so a
                // broken format string shows up only once Trace is visible for this ID.
                string str = string.Format(format, args);
                // The level sent is the level checked, across this class Trace through Fatal. Dump
                // length 0 with null data marks a message with no dump, and the on-screen flag is
                // false.
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Example: after VLog.MessageID = 42, LogTrace("n={0}", 3) checks Trace for ID 42. If that
        /// is visible, it sends "n=3" under ID 42 with no dump and the on-screen flag false.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogTrace(string format, params object[] args)
        {
            // The default ID is captured once, for the enablement check and for the send.
            uint messageIdValue = defaultMessageId;
            // VLogGetDefaultLogDescriptor is called twice per logged message: once for this check
            // and once for the send below. A message that fails the check costs one call.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
            {
                // This string.Format overload takes no IFormatProvider, so numbers and dates use
                // the current thread culture. For example, 1.5 prints as 1,5 under a culture that
                // uses a comma as the decimal separator.
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// The caller evaluates condition before this method runs, so its expression has already
        /// executed whenever the call is compiled in. The &amp;&amp; short-circuits, so a false
        /// condition returns before any native call is made.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogTraceIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// The second argument picks the overload. LogTraceIf(true, "x {0}", 2) binds here because
        /// "x {0}" is a string. LogTraceIf(true, 9, "x") binds to the messageID overload because
        /// the constant 9 converts to uint.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogTraceIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            // A false condition leaves here before defaultMessageId is read or any native function
            // is called.
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// dumpLen and dumpData go to SendLog exactly as given and are not inspected here, so what
        /// the backend records depends on how SendLog reads the pair. Example: LogTraceDump(5, 4,
        /// bytes, "hdr") checks Trace for ID 5 and sends "hdr" with length 4 and that array.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogTraceDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                // The on-screen flag stays false here. Among the dump methods, only the DumpScreen
                // variants pass true in this position.
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID form of the dump call. With MessageID still 0, LogTraceDump(2, data, "crc")
        /// checks Trace for ID 0 and, if that is visible, sends "crc" with length 2 and data.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogTraceDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Both the caller's condition and the visibility check must pass before formatting. The
        /// dump pair is only forwarded, so when condition is false this method never touches
        /// dumpData, even if it is null.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Nested form of the conditional dump call. defaultMessageId is read only after condition
        /// is true; from there on it matches LogTraceDump(uint, byte[], string, object[]).
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogTraceDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                // The copy is taken after the condition test. A MessageID change made before this
                // call is seen; one made after this line is not.
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Differs from LogTrace(uint, string, object[]) only by passing true as SendLog's ninth
        /// argument, the on-screen flag. The level, ID, text and empty dump are the same.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogTraceScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 3, LogTraceScreen("step {0} of {1}", 2, 5) checks Trace for ID
        /// 3. If that is visible, it sends "step 2 of 5" with the on-screen flag set and no dump.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogTraceScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// The order is condition, then visibility, then formatting. Swapping the operands of
        /// &amp;&amp; would call the native check even when the caller has already decided not to
        /// log.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Handles the condition and the default ID as in LogTraceIf(bool, string, object[]). The
        /// only change is the true on-screen flag in the send.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogTraceScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Dump plus on-screen: dumpLen and dumpData go through unchanged and SendLog's ninth
        /// argument is true, as in every DumpScreen method.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogTraceDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID form. With MessageID 11, LogTraceDumpScreen(16, block, "block") checks Trace
        /// for ID 11 and sends "block" with length 16, block and the on-screen flag.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Takes all four inputs: caller condition, explicit ID, dump pair and on-screen flag. A
        /// false condition skips both native calls and the formatting.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Example: LogTraceDumpScreenIf(retry &gt; 2, 8, buf, "retry {0}", retry) with retry = 3
        /// and MessageID 0 checks Trace for ID 0. If that is visible, it sends "retry 3" with
        /// length 8, buf and the on-screen flag. With retry = 2, nothing past the condition runs.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogTraceDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageIdValue))
                {
                    string str = string.Format(format, args);
                    // The tenth SendLog argument is false in every call in this class, at all
                    // levels and in all variants.
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Debug level. The check and the send use VLogLevel.Debug; keep the two
        /// in step if either changes.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogDebug(uint messageID, string format, params object[] args)
        {
            // Each Debug method mirrors its Trace counterpart with only the level constant
            // changed. Example: LogDebug(12, "{0} items", 0) checks Debug for ID 12 and sends "0
            // items".
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                // A format with no placeholders and an empty args array comes back unchanged, so
                // LogDebug(4, "ready") sends "ready". Literal braces must be doubled: "{{x}}"
                // yields "{x}".
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// params lets callers list values directly. The compiler builds the object array and boxes
        /// value types at the call site, so that cost is paid even when the check below rejects the
        /// message.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogDebug(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            // The check returns before string.Format, but argument expressions at the call site
            // have already run, such as a method call written into the argument list.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// An int variable cannot be passed as messageID without a cast, because int has no
        /// implicit conversion to uint. A non-negative constant such as 12 converts on its own, and
        /// a negative constant is a compile error.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogDebugIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// [MarshalAs(UnmanagedType.U1)] on condition gives the bool a one-byte form for interop
        /// marshaling. Ordinary managed callers pass the bool as usual.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogDebugIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                // Read only on the true branch. With MessageID 0, LogDebugIf(true, "x") checks
                // Debug for ID 0 and sends "x".
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Example: LogDebugDump(20, 6, frame, "frame") checks Debug for ID 20 and sends "frame"
        /// with length 6 and frame. LogDebugDump(20, 0, null, "frame") sends exactly the same
        /// arguments as LogDebug(20, "frame").
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID dump at Debug. The pair goes to SendLog unchanged and this method never reads
        /// its contents.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogDebugDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Caller condition, explicit ID and dump at Debug. Nothing in this class catches
        /// exceptions from the native check or from SendLog, so they reach the caller of the log
        /// method.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Nested conditional form. A false condition reads neither defaultMessageId nor the
        /// descriptor and returns without formatting.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogDebugDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Debug with the on-screen flag. Example: LogDebugScreen(7, "mode {0}", "safe") checks
        /// Debug for ID 7 and sends "mode safe" with the flag true and no dump.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogDebugScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// A null entry inside args formats as an empty string, so LogDebugScreen("v={0}",
        /// (object)null) sends "v=". Passing a bare null instead binds it as the array itself, and
        /// string.Format throws ArgumentNullException.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogDebugScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Both tests must pass, condition first. The send then sets the on-screen flag.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Acts like calling LogDebugScreen(format, args) only when condition holds. The difference
        /// is that condition has already been evaluated at the call site either way.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogDebugScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Dump and on-screen at Debug with an explicit ID. Every argument reaches SendLog as
        /// given, with Debug as the level and true in the ninth position.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 9, LogDebugDumpScreen(3, tag, "tag") checks Debug for ID 9 and
        /// sends "tag" with length 3, tag and the on-screen flag.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional dump on screen with an explicit ID. A false condition returns at once, so
        /// the buffer passed in that case is never forwarded.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID form of the method above. The local copy of the ID is taken only after the
        /// condition passes.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogDebugDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Info level. The check and the send use VLogLevel.Info.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogInfo(uint messageID, string format, params object[] args)
        {
            // Info methods repeat the Debug set with VLogLevel.Info. VLogIsVisibleMessage alone
            // decides whether an ID is visible at Info; nothing here compares levels. Example:
            // LogInfo(100, "loaded {0}", 3) sends "loaded 3" when the backend reports Info for ID
            // 100 as visible.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                // Alignment and format specifiers apply here: "{0,5}" with 42 gives "   42", and
                // "{0:X}" with 255 gives "FF".
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Reads the backing field of MessageID once per call, so code that sets VLog.MessageID
        /// before a group of LogInfo calls tags them all with that ID.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogInfo(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Info with a condition and an explicit ID. The condition expression is evaluated before
        /// the call, whatever the backend would decide about visibility.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogInfoIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Example: LogInfoIf(count == 0, "empty") with count 0 and MessageID 0 checks Info for ID
        /// 0 and sends "empty". With count 5, it returns at the first if.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogInfoIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Info with an explicit ID and a dump. Once the check passes, the ID, length and array go
        /// straight to SendLog.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID Info dump. Calling it with dumpLen 0 and dumpData null produces the same
        /// SendLog arguments as LogInfo(string, object[]).
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogInfoDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Condition, explicit ID and dump at Info. When condition is false, the visibility check
        /// is skipped entirely.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Nested conditional dump at Info. Its flow is the same as LogTraceDumpIf(bool, uint,
        /// byte[], string, object[]) apart from the level.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogInfoDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// On-screen Info with an explicit ID. The ninth SendLog argument is true; everything else
        /// matches LogInfo(uint, string, object[]).
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogInfoScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 2, LogInfoScreen("{0}%", 75) checks Info for ID 2 and sends
        /// "75%" with the on-screen flag.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogInfoScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional on-screen Info. The condition short-circuits the native check, and the
        /// formatted text then goes out with the flag true.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Default-ID conditional on-screen Info. The ID is read only when condition is true.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogInfoScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Dump with the on-screen flag at Info and an explicit ID. The dump pair and the flag both
        /// reach SendLog after the check.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID dump on screen at Info. stackGatheringEnabled is read at the moment of the
        /// send, so a change made by another thread between the check and the send applies to this
        /// message.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Example: LogInfoDumpScreenIf(ok, 30, 2, pair, "pair") with ok true checks Info for ID 30
        /// and sends "pair" with length 2, pair and the on-screen flag.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID form. A false condition costs only the caller's evaluation of the arguments.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogInfoDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Warning level. The check and the send use VLogLevel.Warn.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogWarn(uint messageID, string format, params object[] args)
        {
            // Warn mirrors the sets above with VLogLevel.Warn. Example: LogWarn(55, "slow: {0}
            // ms", 250) checks Warn for ID 55 and, if that is visible, sends "slow: 250 ms".
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Default-ID Warn. The field is shared by all callers, so setting MessageID in one place
        /// changes the ID used by every default-ID call at any level.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogWarn(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Explicit-ID conditional Warn: the condition and then visibility, followed by formatting
        /// and a send with no dump and the flag false.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogWarnIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Default-ID conditional Warn. The nested ifs keep defaultMessageId unread unless
        /// condition holds.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogWarnIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Warn with a dump. The pair goes to SendLog exactly as passed, after the
        /// check and the formatting.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogWarnDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 4, LogWarnDump(10, pkt, "short read") sends "short read" with
        /// length 10 and pkt at Warn under ID 4.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogWarnDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Warn dump. A false condition skips the descriptor call, the
        /// check and the formatting alike.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Same flow as the other nested conditional dump methods, with VLogLevel.Warn in both the
        /// check and the send.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogWarnDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// On-screen Warn with an explicit ID. true goes in SendLog's ninth position.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogWarnScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Default-ID on-screen Warn. Like all methods here it returns nothing, so the caller
        /// cannot tell whether the message passed the check.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogWarnScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional on-screen Warn with an explicit ID. Both tests must pass before formatting.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Default-ID conditional on-screen Warn. The ID is copied only inside the true branch.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogWarnScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Warn with a dump and the on-screen flag. All three extras go to SendLog
        /// unchanged.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 6, LogWarnDumpScreen(1, bits, "flag {0}", true) sends "flag
        /// True" with length 1, bits and the on-screen flag. bool formats as True or False.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Warn dump on screen. A false condition leaves before both native
        /// calls.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID form of the method above. Its flow matches the other nested DumpScreenIf
        /// methods.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogWarnDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Error level. The check and the send use VLogLevel.Error.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogError(uint messageID, string format, params object[] args)
        {
            // Error mirrors the sets above with VLogLevel.Error. A FormatException from a bad
            // format string escapes from the log call itself, so an error path that logs can throw
            // a second, unrelated exception.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Example: with MessageID 500, LogError("code {0:D4}", 42) sends "code 0042" under ID 500
        /// when Error is visible for it.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogError(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Explicit-ID conditional Error. The &amp;&amp; keeps the native check from running when
        /// condition is false.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogErrorIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Default-ID conditional Error. The ID is read only after the condition passes.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogErrorIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Error with a dump. The length and array reach SendLog as given.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID Error dump. With dumpLen 0 and dumpData null it sends what LogError(string,
        /// object[]) would.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogErrorDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Error dump. Both tests gate the formatting and the send.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID conditional Error dump. A false condition reads neither the ID nor the
        /// descriptor.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogErrorDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// On-screen Error with an explicit ID. Only the ninth SendLog argument differs from
        /// LogError(uint, string, object[]).
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogErrorScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// On-screen Error with the default ID. Example: with MessageID 8, LogErrorScreen("lost
        /// {0}", "link") sends "lost link" with the flag true.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogErrorScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional on-screen Error with an explicit ID. Condition first, then visibility.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Default-ID conditional on-screen Error. The nested ifs defer the ID read until the
        /// condition holds.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogErrorScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Error with a dump and the on-screen flag. Every extra argument is forwarded
        /// unchanged.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID Error with a dump and the on-screen flag, checked and sent under the current
        /// MessageID.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE"), Conditional("VLOG")]
        public static unsafe void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Error dump on screen. A false condition skips all native work
        /// and formatting.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID form of the method above. Like the rest of this class, it calls
        /// VLogGetDefaultLogDescriptor again for the send.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogErrorDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Fatal level. The check and the send use VLogLevel.Fatal. Like
        /// every other level, it is still removed entirely when none of the three symbols is
        /// defined.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatal(uint messageID, string format, params object[] args)
        {
            // After the send, this method simply returns; nothing in it stops the process or
            // throws on its own. Example: LogFatal(1, "disk {0} gone", "C") sends "disk C gone" at
            // Fatal under ID 1 when that is visible.
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Default-ID Fatal. Whether anything is sent still depends on VLogIsVisibleMessage for
        /// Fatal and the current MessageID.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogFatal(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Explicit-ID conditional Fatal. A false condition returns before any native call.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatalIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, 0, null, false, false);
            }
        }

        /// <summary>
        /// Default-ID conditional Fatal. The ID is copied only inside the true branch.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogFatalIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Fatal with a dump. The pair reaches SendLog as passed.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID Fatal dump. Example: with MessageID 0, LogFatalDump(12, hdr, "bad header")
        /// sends "bad header" with length 12 and hdr.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogFatalDump(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Fatal dump. Both tests must pass before formatting.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Default-ID conditional Fatal dump. The nested ifs keep the ID unread on a false
        /// condition.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogFatalDumpIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// On-screen Fatal with an explicit ID. The ninth SendLog argument is true.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatalScreen(uint messageID, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// On-screen Fatal with the default ID. Exceptions from the check, the formatting or the
        /// send all reach the caller unchanged.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatalScreen(string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional on-screen Fatal with an explicit ID. &amp;&amp; short-circuits the native
        /// check.
        /// </summary>
        [Conditional("VLOG"), Conditional("DEBUG"), Conditional("TRACE")]
        public static unsafe void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, 0, null, true, false);
            }
        }

        /// <summary>
        /// Default-ID conditional on-screen Fatal. Its flow matches the other nested ScreenIf
        /// methods.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG"), Conditional("VLOG")]
        public static unsafe void LogFatalScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Explicit-ID Fatal with a dump and the on-screen flag. All extras go to SendLog
        /// unchanged.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID Fatal with a dump and the on-screen flag, checked and sent under the current
        /// MessageID.
        /// </summary>
        [Conditional("DEBUG"), Conditional("VLOG"), Conditional("TRACE")]
        public static unsafe void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            uint messageIdValue = defaultMessageId;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional explicit-ID Fatal dump on screen. A false condition skips all native work.
        /// </summary>
        [Conditional("TRACE"), Conditional("VLOG"), Conditional("DEBUG")]
        public static unsafe void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint messageID, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition && VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
            {
                string str = string.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, str, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// The last of the nested DumpScreenIf forms. It reads the default ID only after the
        /// condition passes, then checks, formats and sends as the others do.
        /// </summary>
        [Conditional("VLOG"), Conditional("TRACE"), Conditional("DEBUG")]
        public static unsafe void LogFatalDumpScreenIf([MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, byte[] dumpData, string format, params object[] args)
        {
            if (condition)
            {
                uint messageIdValue = defaultMessageId;
                if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageIdValue))
                {
                    string str = string.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageIdValue, str, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Gets and sets defaultMessageId directly, with no validation or locking. A new value
        /// applies to every default-ID overload at all levels from their next read of the field.
        /// </summary>
        public static uint MessageID
        {
            get
            {
                return defaultMessageId;
            }
            set
            {
                // Any uint is accepted, including 0, the starting value. The visibility check
                // decides how a given ID is treated.
                defaultMessageId = value;
            }
        }

        /// <summary>
        /// Gets and sets stackGatheringEnabled. The value goes to SendLog with each message that
        /// passes the check, so changing it does not affect which messages pass.
        /// </summary>
        public static bool StackGatheringEnabled
        {
            // MarshalAs U1 on the getter's return value and the setter's parameter gives the bool
            // a one-byte form when it is marshaled for interop. Managed callers see an ordinary
            // bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return stackGatheringEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                stackGatheringEnabled = value;
            }
        }
    }
}
