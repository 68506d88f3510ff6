/*
 * Static logging front end that hands formatted text to VLogInterface.SendLog at one of six
 * levels: Trace, Debug, Info, Warn, Error and Fatal. Each logging method first asks
 * VLogNativeDLL.VLogIsVisibleMessage, against the default log descriptor, whether its level and
 * message ID are wanted. Only then does it run String.Format and send the result tagged
 * VLogType.DotNet. Two static values are shared by all calls: the current message ID, used by
 * every overload that takes no ID, and the stack gathering flag, passed on every send. The static
 * constructor sets both before any logging method can run, and the Conditional attributes remove
 * calls from any caller compiled without VLOG, DEBUG or TRACE.
 */
namespace CyteLin{
/// <summary>
/// Every public method here is one cell of a grid: level (Trace, Debug, Info, Warn, Error, Fatal),
/// with or without a dump, with or without the screen flag, with or without a condition, and with
/// an explicit message ID or the shared MessageID. They all follow the same order: check VLogIsVisibleMessage, then
/// format, then send. New overloads should keep that order so a disabled message never pays for
/// String.Format.
/// </summary>
public sealed class VLog
{

    /// <summary>
    /// Runs once, before the first access to any member of VLog, so the first log call already sees
    /// both start values. If anything in here throws, the runtime marks the type as failed, and
    /// each later use of VLog raises TypeInitializationException instead of logging.
    /// </summary>
    static VLog()
    {
        // One-element argument array for the single {0} placeholder in the string below; element 0
        // is the int 1, boxed.
        object[] param = new object[1];
        param[0] = 1;
        // This call comes before the two assignments below, so while it runs both fields still
        // hold their language defaults of 0 and false.
        VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", param);
        // Start value of the shared ID. Until some caller sets MessageID, every overload without
        // an explicit ID checks and sends under ID 0.
        VLog.currentMessageID = 0u;
        // Stack gathering starts on. Every send reads the field at call time, so a later change
        // through StackGatheringEnabled only affects sends made after it.
        VLog.stackGatheringEnabled = true;
    }
    /// <summary>
    /// Trace under an explicit ID, which takes the place of MessageID. With three Conditional
    /// attributes, a call is kept when any one of VLOG, DEBUG or TRACE is defined where the caller
    /// is compiled. With none defined, the call and the evaluation of its arguments disappear.
    /// Example: LogTrace(7u, "x={0}", 5) checks Trace for ID 7 and, if accepted, sends "x=5".
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTrace(System.UInt32 messageID, string format, params object[] args)
    {
        // Formatting waits until VLogIsVisibleMessage accepts this level and ID, so a disabled message costs no
        // string building. As a result, a bad format string only throws when the message is
        // enabled.
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
        {
            // Formatting uses the calling thread's current culture. A placeholder beyond the
            // supplied arguments, such as {1} with one argument, throws FormatException from here
            // into the caller.
            string logMsg = System.String.Format(format, args);
            // Plain overloads pass a dump length of 0u, a null dump array and the screen flag
            // false. The final argument is false in every send in this class.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, 0u, null, false, false);
            return;
        }
        // Refused: the method returns quietly, with no formatting, no send and no signal to the
        // caller.
        return;
    }
    /// <summary>
    /// Trace under the shared ID. If no caller has ever set MessageID, the static constructor's 0
    /// applies, so LogTrace("ready") checks Trace for ID 0 with an empty args array.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTrace(string format, params object[] args)
    {
        string logMsg;
        // The shared ID is read once, for the VLogIsVisibleMessage check and for the send.
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            // The ID sent is the one VLogIsVisibleMessage accepted, even if another thread changes MessageID between
            // the check and the send.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        // Refused under the captured ID; nothing is built or sent.
        return;
    }
    /// <summary>
    /// Logs at Trace only when condition is true. Because &amp;&amp; short-circuits, VLogIsVisibleMessage is not
    /// called for a false condition. The caller still evaluates condition and every argument
    /// whenever the call is compiled in. MarshalAs(U1) on the bool only matters when the method is
    /// reached through interop, where the bool travels as a single byte.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogTraceIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        // Example: LogTraceIf(count > 10, 3u, "count={0}", count) with count 4 stops at the
        // condition. With count 12 it asks about Trace for ID 3 and, if accepted, sends
        // "count=12".
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, 0u, null, false, false);
            return;
        }
        // Reached for a false condition and for a refusal alike; the caller cannot tell which one
        // happened.
        return;
    }
    /// <summary>
    /// Conditional Trace under the shared ID. Here the condition is tested on its own before
    /// MessageID is read, so a false condition never touches the shared field.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTraceIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            // Captured only after the condition holds. An ID stored by another thread before this
            // read is used; one stored after it is not.
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        // Single exit for all three outcomes: condition false, refused, or sent.
        return;
    }
    /// <summary>
    /// Trace carrying a byte dump under an explicit ID. dumpLen and dumpData go to SendLog as
    /// given, and this method never compares dumpLen with dumpData.Length. Example:
    /// LogTraceDump(4u, 16u, buf, "frame") with a 16-byte buf sends "frame", length 16 and a
    /// reference to that same array.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogTraceDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
        {
            // Only format and args feed the text; the dump bytes play no part in String.Format.
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        // Refused: the dump array is neither read nor passed on.
        return;
    }
    /// <summary>
    /// Trace with a dump under the shared ID. The ID is read once, as in the plain overload.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTraceDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            // The caller's dump pair goes out beside the captured ID. A dumpLen of 0 with a
            // non-null array, or a non-zero length with a null array, is passed exactly as given.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Trace with an explicit ID and a dump. The dump array is not read here when
    /// condition is false or VLogIsVisibleMessage refuses.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogTraceDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        // Example: LogTraceDumpIf(false, 2u, 8u, null, "x") returns at once. With true in place of
        // false, and Trace accepted for ID 2, the length 8 and the null array go to SendLog as
        // given.
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        // Both negative outcomes end here without a send.
        return;
    }
    /// <summary>
    /// Conditional Trace with a dump under the shared ID. The condition is checked first, then
    /// MessageID is read once for VLogIsVisibleMessage and the send.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTraceDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
            {
                // Reached only when the condition held and Trace was accepted for the captured ID.
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        // A false condition, a refusal and a finished send all leave through this return.
        return;
    }
    /// <summary>
    /// Trace under an explicit ID with the screen flag set. It differs from LogTrace only in the
    /// ninth SendLog argument, which is true here; this method does nothing else with the flag.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTraceScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
        {
            string logMsg = System.String.Format(format, args);
            // Screen flag true, no dump: length 0u and a null array.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Trace under the shared ID. Example: with MessageID set to 12,
    /// LogTraceScreen("step {0} of {1}", 2, 5) checks Trace for ID 12 and sends "step 2 of 5" with
    /// the screen flag set.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogTraceScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        // Refused: neither the text nor the screen flag goes anywhere.
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Trace with an explicit ID. The condition is tested before
    /// VLogIsVisibleMessage, so a false condition costs one bool test inside this method.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogTraceScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Trace under the shared ID; MessageID is read only once the
    /// condition holds.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogTraceScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        // No path here reports back whether anything was sent.
        return;
    }
    /// <summary>
    /// Trace under an explicit ID that combines the dump pair with the screen flag. Apart from the
    /// flag, it matches LogTraceDump with an ID.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogTraceDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID))
        {
            string logMsg = System.String.Format(format, args);
            // Example: LogTraceDumpScreen(9u, 3u, new byte[] { 1, 2, 3 }, "bytes") sends "bytes"
            // with length 3, that three-byte array and the screen flag, provided Trace is accepted
            // for ID 9.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID form of the dump-and-screen Trace call. The dump pair is handed on only after
    /// VLogIsVisibleMessage accepts Trace for the captured ID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogTraceDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// The fullest Trace form: condition, explicit ID, dump and screen flag. Its parameters run
    /// condition, ID, length, array, format, args, which is the relative order every overload here
    /// uses for whichever of these it takes.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogTraceDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Same as the overload above but under the shared ID, which is read after the condition
    /// passes. This closes the sixteen Trace overloads; each later level repeats the same sixteen
    /// shapes with its own VLogLevel.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogTraceDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Trace, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Trace, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Debug counterpart of the Trace overload that takes an ID. The only difference is
    /// VLogLevel.Debug, used both for the VLogIsVisibleMessage check and for the send. The two must stay equal, or a
    /// message would be filtered under one level and recorded under another.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebug(System.UInt32 messageID, string format, params object[] args)
    {
        // Example: LogDebug(20u, "retry {0}", 3) asks about Debug for ID 20. If
        // VLogIsVisibleMessage returns false, "retry 3" is never built and args[0] is never turned
        // into text.
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Debug under the shared ID. The ID is read once, for the check and the send.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogDebug(string format, params object[] args)
    {
        string logMsg;
        // MessageID is one static value seen by every thread. The overload above logs under a
        // one-off ID without changing what other shared-ID calls use.
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Debug with an explicit ID. A false condition skips VLogIsVisibleMessage and formatting alike.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogDebugIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        // A bad format string throws only on the path where the condition is true and Debug is
        // accepted for messageID.
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Debug under the shared ID. Example: with MessageID at 0 and condition true, the
    /// check is made for Debug and ID 0, and an accepted message is sent under 0.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Debug with a dump under an explicit ID. dumpLen is unsigned, so it ranges from 0 to
    /// 4294967295 and cannot be negative; any value is passed on with the array as given.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogDebugDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
        {
            string logMsg = System.String.Format(format, args);
            // The caller's array reference is passed on directly; this method makes no copy of the
            // bytes.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Debug with a dump. Nothing here reads the array, so a null dumpData is accepted
    /// and forwarded as null when the message is accepted.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Debug with an explicit ID and a dump. Example: LogDebugDumpIf(n &gt; 0, 5u,
    /// (uint)n, data, "n={0}", n) with n 0 returns at once; with n 4 and Debug accepted for ID 5 it
    /// sends "n=4" with length 4.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogDebugDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Debug with a dump under the shared ID; the condition gates even the read of
    /// MessageID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogDebugDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Debug with an explicit ID. Literal braces in the text must be doubled:
    /// "{{ok}}" formats to "{ok}", while "{ok}" throws FormatException once Debug is accepted.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Debug under the shared ID. It has no dump, so length 0u and a null array are
    /// sent with the screen flag true.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogDebugScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Debug with an explicit ID; both tests must pass before the text
    /// is built.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogDebugScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Debug under the shared ID. String.Format renders a null element
    /// of args as an empty string, so LogDebugScreenIf(true, "[{0}]", (object)null) sends "[]" when
    /// accepted.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogDebugScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Debug with explicit ID, dump and screen flag. Each argument's ToString runs inside
    /// String.Format, so conversions with side effects happen only when Debug is accepted for
    /// messageID.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Debug with dump and screen flag. The captured ID, the dump pair and true for the
    /// screen flag go out together in one SendLog call.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Debug with explicit ID, dump and screen flag. As the first operand of
    /// &amp;&amp;, the condition is the cheapest exit.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogDebugDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Last Debug overload: condition, shared ID, dump and screen flag. The order of evaluation is
    /// the condition, then the MessageID read, then the check, then formatting.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogDebugDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Debug, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Debug, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Info under an explicit ID. The Conditional attributes act at the call site, so the caller's
    /// build symbols, not this assembly's, decide whether a call exists. Example: in a caller built
    /// with none of VLOG, DEBUG or TRACE, LogInfo(1u, "{0}", Compute()) compiles to nothing and
    /// Compute never runs.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogInfo(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Info under the shared ID. The ID is read once, as in the other shared-ID overloads.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogInfo(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
        {
            // No exception handling exists in this class. A throw from String.Format,
            // VLogIsVisibleMessage or SendLog reaches the caller of LogInfo.
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Info with an explicit ID. VLogIsVisibleMessage is only consulted for a true condition.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogInfoIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        // Example: LogInfoIf(ok, 40u, "done") with ok true and Info accepted for ID 40 sends
        // "done". args is then an empty array, and the text goes through formatting unchanged.
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Info under the shared ID; a false condition returns before MessageID is read.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Info with a dump under an explicit ID. Numeric format items follow the current culture:
    /// "{0:N2}" with 1234.5 gives "1,234.50" under en-US but "1.234,50" under de-DE.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogInfoDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Info with a dump. The dump pair is ignored entirely when Info is refused for the
    /// captured ID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Example: LogInfoDumpIf(true, 6u, 0u, null, "empty") sends "empty" with a zero length and a
    /// null array, provided Info is accepted for ID 6.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogInfoDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Info with a dump under the shared ID. If the condition is false, MessageID, the
    /// dump and the format string are all left unread.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Info under an explicit ID. A single object[] given as the last argument
    /// becomes args itself rather than one element of it, so LogInfoScreen(2u, "{0}-{1}", new
    /// object[] { "a", "b" }) sends "a-b".
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogInfoScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Info under the shared ID. A null format reaches String.Format only once Info
    /// is accepted, and then throws ArgumentNullException to the caller.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogInfoScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Info with an explicit ID. Example: LogInfoScreenIf(x == 0, 8u,
    /// "zero") sends "zero" with the screen flag only when x is 0 and Info is accepted for ID 8.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogInfoScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Info under the shared ID; the screen flag is set only in the
    /// send inside both tests.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Info with explicit ID, dump and screen flag. An explicit ID of 0 is treated like any other
    /// value; nothing here gives 0 a special meaning.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogInfoDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Info with dump and screen flag. The dump length and array travel alongside the
    /// captured ID, never alongside a second read of MessageID.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Info with explicit ID, dump and screen flag. Passing (object[])null as args
    /// throws ArgumentNullException from String.Format, but only when the condition is true and
    /// Info is accepted.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogInfoDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Last Info overload, under the shared ID. Like every overload here it is void, which the
    /// Conditional attribute requires; giving it a return value would make the attributes a compile
    /// error.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogInfoDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Info, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Info, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Warn counterpart of LogTrace with an ID. A FormatException from a bad format string surfaces
    /// to the caller only when VLogIsVisibleMessage accepts Warn for this ID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogWarn(System.UInt32 messageID, string format, params object[] args)
    {
        // Example: LogWarn(30u, "{0}%", 95) sends "95%" under Warn and ID 30 when accepted; a
        // refusal leaves 95 unformatted.
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Warn under the shared ID. MessageID has no lock and no per-thread copy: if one thread stores
    /// 4 and another 9, a concurrent LogWarn("x") logs under whichever value was stored last before
    /// its read.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarn(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Warn with an explicit ID; messageID is used only when the condition is true.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarnIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Warn under the shared ID. Example: with MessageID 15 and condition false,
    /// nothing at all happens; with condition true, Warn is checked for ID 15.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Warn with a dump under an explicit ID. The bytes are not examined, so their content has no
    /// effect on whether the message is sent.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogWarnDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Warn with a dump under the shared ID. The length is an unsigned 32-bit value handed over
    /// unchanged, whatever the array's real size.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Warn with an explicit ID and a dump. Example: LogWarnDumpIf(bad, 11u, 2u, pair,
    /// "bad pair") sends "bad pair" with length 2 only when bad is true and Warn is accepted for ID
    /// 11.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogWarnDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Warn with a dump under the shared ID; the shared ID is read inside the
    /// condition, after it is known to be true.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarnDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Warn under an explicit ID. Only the level differs from the other explicit-ID
    /// screen overloads; the check and the send both use VLogLevel.Warn.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Warn under the shared ID. Example: with MessageID 3, LogWarnScreen("low
    /// disk") sends "low disk" under Warn and ID 3 with the screen flag, when accepted.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Warn with an explicit ID. A false condition leaves the format
    /// string unread, so even a null format causes no exception then.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarnScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Warn under the shared ID. The three tests run in this order:
    /// condition, then the MessageID read, then VLogIsVisibleMessage.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogWarnScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Warn with explicit ID, dump and screen flag; every non-text argument reaches SendLog in the
    /// caller's form.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarnDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Warn with dump and screen flag. A refusal leaves format, args, dump and flag all
    /// unused.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Warn with explicit ID, dump and screen flag. Example: LogWarnDumpScreenIf(true,
    /// 21u, 1u, b, "{0}", b.Length) with a four-byte b sends "4" and length 1 when Warn is accepted
    /// for ID 21.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogWarnDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Last Warn overload: conditional, shared ID, dump and screen flag.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogWarnDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Warn, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Warn, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Error under an explicit ID. The method raises no exception of its own; anything that reaches
    /// the caller comes from VLogIsVisibleMessage, String.Format or SendLog.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogError(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Error under the shared ID. Example: MessageID = 50 followed by LogError("open failed: {0}",
    /// path) checks Error for ID 50 and sends the formatted path when accepted.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogError(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Error with an explicit ID; with a false condition the descriptor is never
    /// fetched.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Error under the shared ID; the same shape as the other shared-ID conditional
    /// overloads, with VLogLevel.Error in both the check and the send.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogErrorIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Error with a dump under an explicit ID. The dump is passed as a reference to the caller's
    /// array, so the caller sees no change made here, because nothing here writes to it.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Error with a dump under the shared ID. Example: LogErrorDump(0u, null, "no data") sends "no
    /// data" with no dump under the current MessageID when accepted.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Error with an explicit ID and a dump. The order of the Conditional attributes
    /// has no effect; any one defined symbol keeps the call.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogErrorDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Error with a dump under the shared ID; condition first, then one read of
    /// MessageID for both the check and the send.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Error under an explicit ID. Example: LogErrorScreen(13u, "code {0:X}", 255)
    /// sends "code FF" with the screen flag when Error is accepted for ID 13.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogErrorScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Error under the shared ID; only the ninth SendLog argument separates it from
    /// LogError(format, args).
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogErrorScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Error with an explicit ID. Both tests short-circuit, so at most
    /// one VLogIsVisibleMessage call is made per invocation.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Error under the shared ID. If the condition is false, nothing
    /// here runs beyond the bool test.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogErrorScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Error with explicit ID, dump and screen flag. dumpLen may exceed dumpData.Length or be
    /// smaller; this method passes both as given.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogErrorDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Error with dump and screen flag. The ID, text, dump and flag all belong to one
    /// SendLog call made after one check.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogErrorDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Error with explicit ID, dump and screen flag; the condition decides first, then
    /// Error for messageID.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogErrorDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Last Error overload: conditional, shared ID, dump and screen flag.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogErrorDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Error, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Error, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Fatal under an explicit ID. Despite the level, the method only checks, formats and sends; it
    /// neither throws nor ends the process, and control returns to the caller either way.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatal(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Fatal under the shared ID. Example: with MessageID 1, LogFatal("halt") checks Fatal for ID 1
    /// and sends "halt" when accepted, then returns normally.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatal(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Fatal with an explicit ID. Like every overload here, it is dropped entirely from
    /// callers built without VLOG, DEBUG or TRACE, Fatal level included.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, 0u, null, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Fatal under the shared ID; a false condition returns without reading MessageID.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatalIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, 0u, null, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Fatal with a dump under an explicit ID. Example: LogFatalDump(2u, (uint)buf.Length, buf,
    /// "state") sends "state" with the whole buffer's length when Fatal is accepted for ID 2.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatalDump(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Fatal with a dump under the shared ID. The dump goes out only after Fatal is accepted for
    /// the captured ID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatalDump(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Fatal with an explicit ID and a dump. Two tests, one format and one send, in
    /// that order.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, dumpLen, dumpData, false, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Fatal with a dump under the shared ID; the condition guards the ID read, the
    /// check and the send.
    /// </summary>
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogFatalDumpIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, dumpLen, dumpData, false, false);
            }
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Fatal under an explicit ID. Example: LogFatalScreen(99u, "{0} left", 0) sends
    /// "0 left" with the screen flag when Fatal is accepted for ID 99.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("TRACE")]
    public static void LogFatalScreen(System.UInt32 messageID, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Screen-flagged Fatal under the shared ID. There is no dump, so the length is 0u and the
    /// array is null.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatalScreen(string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Fatal with an explicit ID; a false condition leaves both the
    /// descriptor and messageID unused.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, 0u, null, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional, screen-flagged Fatal under the shared ID. The captured ID is used for both the
    /// check and the send.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, 0u, null, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Fatal with explicit ID, dump and screen flag; the level is fixed by the method name, and no
    /// parameter can change it.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    [System.Diagnostics.Conditional("DEBUG")]
    public static void LogFatalDumpScreen(System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Shared-ID Fatal with dump and screen flag. A refusal returns before the dump pair or the
    /// screen flag is used.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalDumpScreen(System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        System.UInt32 curMessageID = VLog.currentMessageID;
        if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
        {
            logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Conditional Fatal with explicit ID, dump and screen flag. This is the last explicit-ID
    /// overload; every one of them ignores MessageID.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 messageID, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        if ((condition) && (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, messageID)))
        {
            string logMsg = System.String.Format(format, args);
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, messageID, logMsg, dumpLen, dumpData, true, false);
            return;
        }
        return;
    }
    /// <summary>
    /// Last overload in the class: conditional, shared ID, dump and screen flag, at Fatal.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE")]
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.Conditional("VLOG")]
    public static void LogFatalDumpScreenIf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean condition, System.UInt32 dumpLen, System.Byte[] dumpData, string format, params object[] args)
    {
        string logMsg;
        if (condition)
        {
            System.UInt32 curMessageID = VLog.currentMessageID;
            if (VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.Fatal, curMessageID))
            {
                logMsg = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLog.stackGatheringEnabled, VLogType.DotNet, VLogLevel.Fatal, curMessageID, logMsg, dumpLen, dumpData, true, false);
            }
        }
        return;
    }
    /// <summary>
    /// Shared ID behind MessageID, read once per call by every overload without an ID parameter. It
    /// starts at 0 and has no lock, but 32-bit reads and writes are atomic in .NET, so a reader
    /// sees the old or the new value, never a mix.
    /// </summary>
    private static System.UInt32 currentMessageID;
    /// <summary>
    /// Passed as the second SendLog argument on every send; the static constructor sets it to true.
    /// </summary>
    private static System.Boolean stackGatheringEnabled;
    /// <summary>
    /// Plain access to the shared ID with no validation: any value from 0 to 4294967295 is stored
    /// as given. A change reaches only shared-ID calls that read it afterwards; explicit-ID
    /// overloads never consult it.
    /// </summary>
    public static System.UInt32 MessageID
    {
        get
        {
            return VLog.currentMessageID;
        }
        // Storing a value writes the field and nothing else; no other state is updated.
        set
        {
            VLog.currentMessageID = value;
            return;
        }
    }

    /// <summary>
    /// Exposes the flag that goes with every send. Logging methods read the field only when they
    /// reach SendLog, so a change made between another thread's check and its send already applies
    /// to that send.
    /// </summary>
    public static System.Boolean StackGatheringEnabled
    {
        // MarshalAs(U1) on the getter's return value, and on the setter's parameter below, makes
        // the bool cross interop as one byte, the same as the condition parameters of the logging
        // methods.
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get
        {
            return VLog.stackGatheringEnabled;
        }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set
        {
            VLog.stackGatheringEnabled = value;
            return;
        }
    }
}
}
