/*
 * Wraps one CVLog object that lives in native memory and sends formatted log messages to it
 * through VLogInterface.SendLog. The constructor allocates and builds the native logger,
 * Dispose(true) closes and frees it, and every logging method reads m_pLogger between those two
 * points. Each logging method first asks CVLog.IsLogLevelOn whether its level is on for a message
 * ID. Only then does it format the text with String.Format and send it, together with the
 * stack-trace flag, an optional byte dump and a screen flag. Overloads without a messageID use the
 * instance default in m_messageID, and the If variants put a caller condition in front of the
 * level check. The logging methods, ChangeLoggerName and the two Enable methods carry Conditional
 * attributes, so their calls exist only in callers compiled with VLOG, TRACE or DEBUG defined.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CyteLin
{
    /// <summary>
    /// Owns one natively allocated CVLog and forwards level-filtered messages to it. Each instance
    /// frees only the pointer it allocated itself, which is why op_Assign copies settings but never
    /// the pointer.
    /// </summary>
    public class VLogger : IDisposable
    {
        /// <summary>
        /// Builds the native logger and sets the defaults. If CVLog.Construct throws, the raw
        /// storage is released in the finally block before the exception leaves the constructor, so
        /// a half-built object does not keep its native allocation.
        /// </summary>
        public unsafe VLogger()
        {
            // Runs before any field is set and before the native logger exists, so it cannot rely
            // on m_pLogger. It receives a fixed format-style string and the argument 1, and
            // nothing from its call is stored.
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}" , 1);
            // Default ID 0 is used by every overload without a messageID until MessageID is
            // assigned. m_strLoggerName is not set here and stays null until op_Assign or
            // ChangeLoggerName assigns it.
            m_messageID = 0;
            // Stack gathering starts enabled; this value goes unchanged into every SendLog call
            // until StackGatheringEnabled is changed.
            m_bStackTraceEnabled = true;
            // Raw storage the size of a CVLog is taken from the native heap.
            // CVLog.Construct then builds the object in that storage. A null result from the
            // allocation is carried into m_pLogger as null rather than constructed.
            CVLog* pNewLogger = (CVLog*)NativeHeap.New(sizeof(CVLog));
            // Stays false only if the statement below throws. It is set after the assignment
            // completes, which lets the finally block tell a failed construction from a normal
            // exit.
            bool constructed = false;
            try
            {
                // With a null allocation, Construct is skipped and m_pLogger becomes null. Later
                // level checks then receive a null logger, and Dispose skips teardown because it
                // tests for null first.
                m_pLogger = (pNewLogger != null) ? CVLog.Construct(pNewLogger) : null;
                // Reached both after a successful Construct and after the null-allocation path, so
                // neither of those cases frees anything in the finally block.
                constructed = true;
            }
            finally
            {
                // Only the raw storage is released here, because the CVLog was never fully built.
                // A null pNewLogger cannot reach this branch, since the null path above completes
                // without throwing and sets constructed.
                if (!constructed)
                    NativeHeap.Delete(pNewLogger);
            }
        }
        /// <summary>
        /// Default message ID for every overload that takes no messageID argument. It starts at 0
        /// and is read and written through MessageID.
        /// </summary>
        uint m_messageID;
        /// <summary>
        /// Stack-trace flag passed as the second argument of every SendLog call in this class.
        /// </summary>
        bool m_bStackTraceEnabled;
        /// <summary>
        /// Cached logger name. op_Assign compares against it to skip a native rename when the names
        /// already match, and ChangeLoggerName stores whatever VLogInterface.ChangeLoggerName
        /// returns.
        /// </summary>
        string m_strLoggerName;
        /// <summary>
        /// Native logger owned by this instance. It is set in the constructor, passed to every
        /// level check and SendLog call, and released and nulled by Dispose(true). It is null if
        /// allocation failed or after disposal.
        /// </summary>
        unsafe CVLog* m_pLogger;

        /// <summary>
        /// Copies rhs's settings into this instance: message ID, stack flag and name. It does not
        /// copy the native pointer, so both objects keep and later free only their own CVLog.
        /// Returns this so that assignments can be chained.
        /// </summary>
        [SpecialName]
        public unsafe VLogger  op_Assign (VLogger rhs)
        {
            // Plain value copies; later default-ID calls on this instance use rhs's ID. For
            // example, rhs.MessageID 42 makes LogInfo(format) here send ID 42.
            m_messageID = rhs.m_messageID;
            m_bStackTraceEnabled = rhs.m_bStackTraceEnabled;
            // String inequality compares contents, so the native rename runs only on a real
            // change. "A" to "A" skips it, while null to "A" or "A" to "B" performs it.
            if (this.m_strLoggerName != rhs.m_strLoggerName)
            {
                this.m_strLoggerName = rhs.m_strLoggerName;
                // Renames this instance's own native logger with the name taken from rhs. The
                // cached name keeps rhs's value as is, while the ChangeLoggerName method stores
                // the value returned by the native call.
                VLogInterface.ChangeLoggerName(m_pLogger, this.m_strLoggerName);
            }
            return this;
        }

        /// <summary>
        /// Closes and frees the native logger, reading the field once into a local and then working
        /// only on that copy.
        /// </summary>
        unsafe void DestroyLogger()
        {
            CVLog * pLogger = m_pLogger;
            if (pLogger != null)
            {
                // CloseLogger runs on the live object before its storage is released; reversing
                // the two would call into freed memory.
                pLogger->CloseLogger();
                NativeHeap.Delete(pLogger);
            }
        }

    
        /// <summary>
        /// Sends a trace-level text message under an explicit ID. Because of the Conditional
        /// attributes, a caller compiled without VLOG, TRACE or DEBUG has the whole call removed,
        /// including the evaluation of format and args. Any side effects inside those arguments are
        /// then gone as well.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogTrace(uint messageID , String format, params object[] args)
        {
            // The level check comes before formatting, so a disabled message costs no
            // String.Format work. Whether trace is on for this ID is decided entirely by CVLog for
            // this logger.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE , messageID))
            {
                // String.Format throws for a null format or for a placeholder beyond args, such as
                // "{1}" with one argument. Because formatting follows the check, such a format
                // fails only when trace is on for the ID.
                String formatted = String.Format(format, args);
                // After the text, the call passes dump length 0 with null data, then false for the
                // screen slot and false for the last slot. The Dump and Screen variants change
                // exactly these slots and nothing else.
                VLogInterface.SendLog(m_pLogger , m_bStackTraceEnabled , (int)VLogMessageType.VMT_TEXT , (uint)VLogLevel.VLL_TRACE , messageID,
                                formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Same as the overload above, but the ID comes from m_messageID. With MessageID left at 0,
        /// both the check and SendLog use ID 0.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogTrace(String format, params object[] args)
        {
            // m_messageID is read twice, once for the check and once for the send. A MessageID
            // change on another thread between those reads could tag the message with a different
            // ID than the one checked.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Adds a caller condition in front of the level check. With a false condition nothing else
        /// runs, and the condition expression itself is evaluated only in callers compiled with one
        /// of the three symbols.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceIf(bool condition, uint messageID, String format, params object[] args)
        {
            // Tested before the level query, so a false condition also avoids the CVLog lookup.
            if (condition)
            {
                // For example, condition true and messageID 7 query trace for ID 7, and only on a
                // yes is the text formatted and sent under ID 7.
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID))
                {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Condition-gated trace message under the instance default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogTraceIf(bool condition, String format, params object[] args)
        {
            if (condition)
            {
                // Uses m_messageID at call time, not the value it held when the instance was
                // created.
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID))
                {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Trace message with a byte dump attached. dumpLen and dumpData go to SendLog exactly as
        /// given, and dumpLen is not derived from dumpData here.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID))
            {
                String formatted = String.Format(format, args);
                // Only the two dump slots differ from LogTrace. For example, dumpLen 16 with a
                // 16-byte array passes both through unchanged, while format and args go through
                // the same String.Format step.
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Dump variant that uses the instance default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Order is condition, then level, then formatting, then send. A false condition leaves
        /// dumpData untouched and unformatted.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Condition-gated dump under the instance default ID; otherwise the same path as the
        /// overload above.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }


        /// <summary>
        /// Screen variant: identical to LogTrace except that the argument after dumpData is true
        /// instead of false. What SendLog does with that flag is decided inside VLogInterface.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID))
            {
                String formatted = String.Format(format, args);
                // true in this slot is the only difference from the LogTrace call; the last
                // argument stays false, as it does in every SendLog call in this class.
                VLogInterface.SendLog(m_pLogger , m_bStackTraceEnabled , (int)VLogMessageType.VMT_TEXT , (uint)VLogLevel.VLL_TRACE, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Screen variant using m_messageID; with MessageID 5, a trace check for ID 5 decides
        /// whether anything is sent.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Screen variant behind a caller condition; a false condition skips both the level check
        /// and the formatting.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition)
            {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID))
                {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID, condition-gated screen variant; it follows the same three steps as the other
        /// If overloads.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Combines both variations: the dump slots carry the caller's data and the screen slot is
        /// true.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            // For a disabled trace level, neither format nor dumpData is touched, so building a
            // large dump array in the caller still costs its allocation but no formatting.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }
        /// <summary>
        /// Dump-and-screen variant with the instance default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Full variant: condition, explicit ID, dump data and screen flag. It has the most
        /// parameters of the trace family and the same control flow as the others.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Same as the previous method, but the ID comes from m_messageID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogTraceDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_TRACE, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_TRACE, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }


        // Debug

        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogDebug(uint messageID , String format, params object[] args)
        {
            // The debug level follows the trace pattern, with VLL_DEBUG passed to the check as the
            // enum and to SendLog cast to uint. The two must name the same level, or a message
            // would be filtered at one level and tagged with another.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Debug message under the default ID. For example, after MessageID = 3, LogDebug("x={0}",
        /// 9) checks debug for ID 3 and sends "x=9".
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogDebug(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Debug message behind a caller condition, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogDebugIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Condition-gated debug with the default ID; a false condition returns without touching
        /// the native logger.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogDebugIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Debug message with a dump attached. The dump is forwarded only when debug is on for
        /// messageID, and dumpLen 0 with a null array is the same shape the plain variants send.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogDebugDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Debug dump under the instance default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogDebugDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Condition, explicit ID and dump: all three must pass or be present before SendLog
        /// receives the bytes.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogDebugDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Default-ID version of the conditional debug dump.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogDebugDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }


        /// <summary>
        /// Debug screen variant: the screen slot is true, and the dump slots are 0 and null.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogDebugScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled , (int)VLogMessageType.VMT_TEXT , (uint)VLogLevel.VLL_DEBUG, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Debug screen message under the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogDebugScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional debug screen message with an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogDebugScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Conditional debug screen message with the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogDebugScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Debug with both the dump and the screen flag set, under an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogDebugDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }
        /// <summary>
        /// Default-ID debug dump with the screen flag.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional debug dump with the screen flag, under an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogDebugDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID form of the previous method; it ends the debug family.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogDebugDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_DEBUG, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_DEBUG, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        // Info

        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogInfo(uint messageID, String format, params object[] args)
        {
            // The info level uses the same shape with VLL_INFO. Whether an info message passes
            // while debug ones are filtered depends on how CVLog orders and enables levels, which
            // is not decided here.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID))
            {
                // Example: format "{0} of {1}" with args 3 and 5 produces "3 of 5", which becomes
                // the text argument of SendLog.
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                formatted, 0, null, false, false);
            }
        }
        /// <summary>
        /// Info message under the instance default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogInfo(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Info message behind a caller condition, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogInfoIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional info message with the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogInfoIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                    formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Info message with a dump; the dump length and bytes pass through unchanged.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogInfoDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Info dump under the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional info dump with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional info dump with the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogInfoDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }


        /// <summary>
        /// Info screen variant: the screen slot is true and there is no dump.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogInfoScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Info screen message under the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional info screen message with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Conditional info screen message with the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogInfoScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Info with dump and screen flag, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogInfoDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID info dump with the screen flag.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional info dump with the screen flag, under an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogInfoDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID form of the previous method; it ends the info family.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogInfoDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_INFO, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_INFO, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        // Warn

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogWarn(uint messageID, String format, params object[] args)
        {
            // The warn level passes VLL_WARN to both the check and SendLog; the remaining SendLog
            // arguments match those of LogTrace.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID, formatted, 0, null, false, false);
            }
        }
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogWarn(String format, params object[] args)
        {
            // Warn message under the default ID; a MessageID set after construction applies from
            // the next call on.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID, formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional warn message with an explicit ID. With condition false and messageID 12,
        /// nothing is queried or sent.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogWarnIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID, formatted, 0, null, false, false);
                }
            }
        }
        /// <summary>
        /// Conditional warn message with the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogWarnIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID, formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Warn message with a dump attached.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogWarnDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Warn dump under the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogWarnDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional warn dump with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogWarnDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional warn dump with the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogWarnDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }


        /// <summary>
        /// Warn screen variant with no dump.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogWarnScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Warn screen message under the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogWarnScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional warn screen message with an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogWarnScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Conditional warn screen message with the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogWarnScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Warn with dump and screen flag, under an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogWarnDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID warn dump with the screen flag.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional warn dump with the screen flag, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogWarnDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID form of the previous method; it ends the warn family.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogWarnDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_WARN, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_WARN, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        // Error

        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogError(uint messageID, String format, params object[] args)
        {
            // The error level passes VLL_ERROR to both the check and SendLog. Like all levels here
            // it is compiled out in callers without the three symbols, so error calls also vanish
            // from such builds.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID, formatted, 0, null, false, false);
            }
        }

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogError(String format, params object[] args)
        {
            // Error message under the default ID.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID, formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional error message with an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID, formatted, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional error message with the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogErrorIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID, formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Error message with a dump attached; the bytes are forwarded only when error is on for
        /// messageID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }
        /// <summary>
        /// Error dump under the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogErrorDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional error dump with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogErrorDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional error dump with the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Error screen variant with no dump.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Error screen message under the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogErrorScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional error screen message with an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Conditional error screen message with the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogErrorScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Error with dump and screen flag, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogErrorDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID error dump with the screen flag.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional error dump with the screen flag, under an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogErrorDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID form of the previous method; it ends the error family.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogErrorDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_ERROR, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_ERROR, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        // Fatal

        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogFatal(uint messageID, String format, params object[] args)
        {
            // The fatal level passes VLL_FATAL to both the check and SendLog. The method only logs
            // and returns; nothing here stops or alters the program after a fatal message.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID, formatted, 0, null, false, false);
            }
        }

        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogFatal(String format, params object[] args)
        {
            // Fatal message under the default ID.
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID, formatted, 0, null, false, false);
            }
        }

        /// <summary>
        /// Conditional fatal message with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogFatalIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID, formatted, 0, null, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional fatal message with the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogFatalIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID, formatted, 0, null, false, false);
                }
            }
        }


        /// <summary>
        /// Fatal message with a dump attached.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalDump(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Fatal dump under the default ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public unsafe void LogFatalDump(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                formatted, dumpLen, dumpData, false, false);
            }
        }

        /// <summary>
        /// Conditional fatal dump with an explicit ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogFatalDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }

        /// <summary>
        /// Conditional fatal dump with the default ID.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void LogFatalDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                    formatted, dumpLen, dumpData, false, false);
                }
            }
        }


        /// <summary>
        /// Fatal screen variant with no dump.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalScreen(uint messageID , String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Fatal screen message under the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalScreen(String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                formatted, 0, null, true, false);
            }
        }

        /// <summary>
        /// Conditional fatal screen message with an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalScreenIf(bool condition, uint messageID, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }

        /// <summary>
        /// Conditional fatal screen message with the default ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogFatalScreenIf(bool condition, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                    formatted, 0, null, true, false);
                }
            }
        }


        /// <summary>
        /// Fatal with dump and screen flag, under an explicit ID.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalDumpScreen(uint messageID , uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Default-ID fatal dump with the screen flag.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID))
            {
                String formatted = String.Format(format, args);
                VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                formatted, dumpLen, dumpData, true, false);
            }
        }

        /// <summary>
        /// Conditional fatal dump with the screen flag, under an explicit ID.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public unsafe void LogFatalDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Default-ID form of the previous method; it is the last of the logging methods.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void LogFatalDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params object[] args)
        {
            if (condition) {
                if (CVLog.IsLogLevelOn(m_pLogger, VLogLevel.VLL_FATAL, m_messageID)) {
                    String formatted = String.Format(format, args);
                    VLogInterface.SendLog(m_pLogger, m_bStackTraceEnabled, (int)VLogMessageType.VMT_TEXT, (uint)VLogLevel.VLL_FATAL, m_messageID,
                                    formatted, dumpLen, dumpData, true, false);
                }
            }
        }

        /// <summary>
        /// Renames the native logger and caches the name VLogInterface returns, which op_Assign
        /// later compares against. Because the method is Conditional, the call disappears in
        /// callers without the symbols, and the cached name then stays unchanged.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public unsafe void ChangeLoggerName(String loggerName)
        {
            // The cache takes the returned value rather than loggerName, so whatever name the
            // native side reports is what later comparisons in op_Assign see.
            m_strLoggerName = VLogInterface.ChangeLoggerName(m_pLogger, loggerName);
        }

        /// <summary>
        /// Sets or clears one bit in the native logger's option mask in place and leaves the other
        /// option bits as they were. The change is written straight into the CVLog through
        /// m_pLogger.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public unsafe void EnableDefaultLoggingIntoWindowsEvent(bool enableLogging)
        {
            // OR sets the flag and AND with its complement clears it. With a flag of, say, 0x4,
            // options 0x1 become 0x5 when enabled, and 0x5 become 0x1 when disabled. unchecked
            // lets the complemented value convert to uint even when it is negative, as it is for a
            // signed enum.
            if (enableLogging)
                m_pLogger->m_options |= (uint)VLogOption.VLO_LOG_TO_WINDOWS_EVENT;
            else
                m_pLogger->m_options &= unchecked((uint)~VLogOption.VLO_LOG_TO_WINDOWS_EVENT);
        }

        /// <summary>
        /// Same bit operation as the Windows-event method, but on the console option bit; the two
        /// flags are independent, so either can be on without the other.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public unsafe void EnableDefaultLoggingIntoConsole(bool enableLogging)
        {
            // true ORs the console bit in and false masks it out; calling with the same value
            // twice leaves the mask unchanged.
            if (enableLogging)
                m_pLogger->m_options |= (uint)VLogOption.VLO_LOG_TO_CONSOLE;
            else
                m_pLogger->m_options &= unchecked((uint)~VLogOption.VLO_LOG_TO_CONSOLE);
        }
    
        /// <summary>
        /// Default ID for every overload without a messageID. A new value affects only later calls,
        /// and op_Assign also copies it.
        /// </summary>
        public uint MessageID
        {
            get {   return this.m_messageID;   }
            set {   this.m_messageID = value;   }
        }

        /// <summary>
        /// Value passed as the stack-trace flag of every SendLog call. The MarshalAs U1 attributes
        /// describe the bool as a single byte wherever this accessor is marshaled across interop.
        /// </summary>
        public bool StackGatheringEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{    return this.m_bStackTraceEnabled;    }
            [param: MarshalAs(UnmanagedType.U1)]
            set{    this.m_bStackTraceEnabled = value;    }
        }

        /// <summary>
        /// Teardown runs only when disposing is true. With disposing false nothing is freed. After
        /// the delete, the pointer is set to null, so a second Dispose sees null and skips the close
        /// and delete.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                CVLog * pLogger = this.m_pLogger;
                if (pLogger != null) {
                    // CloseLogger must run while the object's storage is still allocated, so it
                    // comes before NativeHeap.Delete.
                    pLogger->CloseLogger();
                    NativeHeap.Delete(pLogger);
                    this.m_pLogger = null;
                }
            }
        }

        /// <summary>
        /// Public IDisposable entry point: it releases the native logger through Dispose(true).
        /// Calling it twice is harmless because the second call finds m_pLogger null.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the GC not to run a finalizer for this object, since its native logger has
            // already been released by the line above.
            GC.SuppressFinalize(this);
        }
    }
}
