using System;
using System.Diagnostics;

namespace CyteLin
{
    /// <summary>
    /// Owns exactly one native CVLog instance through m_pLogger, which is why the class is unsafe:
    /// it stores and dereferences that pointer directly. It implements IDisposable but declares no
    /// finalizer, so the native logger is released only when Dispose is called.
    /// </summary>
    public unsafe class VLogger : IDisposable
    {
        /// <summary>
        /// Bit in the native logging state word that EnableDefaultLoggingIntoConsole sets or
        /// clears; it is a separate bit from LoggingStateEvent so the two outputs can be toggled
        /// independently.
        /// </summary>
        private const uint LoggingStateConsole = 1u;
        /// <summary>
        /// Bit used by EnableDefaultLoggingIntoWindowsEvent. With the console bit at 1 and this bit
        /// at 4, a state of 5 has both on, and any other bits in the state, such as 2, are kept by
        /// both toggles because each only ORs in or masks out its own single bit.
        /// </summary>
        private const uint LoggingStateEvent = 4u;

        /// <summary>
        /// Default message ID for every overload that takes no messageID argument; it starts at 0
        /// and changes only through the MessageID property or op_Assign.
        /// </summary>
        private uint m_messageID;
        /// <summary>
        /// Passed as the second argument of every SendLog call in this class; it is true for a new
        /// instance and changes through StackGatheringEnabled or op_Assign.
        /// </summary>
        private bool m_EnableStackGathering;
        /// <summary>
        /// Cached logger name, null until ChangeLoggerName or op_Assign assigns it; op_Assign
        /// compares against it to decide whether the native logger must be renamed.
        /// </summary>
        private String m_strLoggerName;
        /// <summary>
        /// Native logger owned by this instance: created in the constructor, set back to null by
        /// DestroyLogger, and dereferenced without a null check by the logging and state methods,
        /// so those must only run before Dispose.
        /// </summary>
        private CVLog* m_pLogger;

        public VLogger()
        {
            // Calls the VLogInterface helper with a fixed format string and the argument 1 before
            // the native logger exists. The constructor is not Conditional, so this call and the
            // native logger creation below happen in every build, even one where all logging calls
            // are compiled out.
            VLogInterface.ForClearingSystemErrorCode10041008( "Dummy For clearing String handling Error code {0}", 1 );
            // Both defaults are set before m_pLogger exists, so a fresh instance logs with message
            // ID 0 and stack gathering on until the properties change them.
            m_messageID = 0;
            m_EnableStackGathering = true;

            //Init pLogger before accessing global Logger options
            m_pLogger = CVLog.Create();
        }

        /// <summary>
        /// Copies another VLogger's settings into this one and returns this so calls can be chained
        /// like an assignment. The native pointer is not copied: each instance keeps the CVLog it
        /// created and later deletes that same one, so this method never makes two instances share
        /// one native object.
        /// </summary>
        public VLogger op_Assign( VLogger rhs )
        {
            // Message ID and the stack gathering flag are plain values and are copied every time,
            // whether or not the names differ.
            m_messageID = rhs.m_messageID;
            m_EnableStackGathering = rhs.m_EnableStackGathering;

            // String inequality here compares content, so the native rename runs only when the
            // names really differ; copying a logger named A onto one already named A skips the
            // native call. A null name on either side against a non-null name on the other counts
            // as different and is copied and passed on.
            if( m_strLoggerName != rhs.m_strLoggerName )
            {
                m_strLoggerName = rhs.m_strLoggerName;

                // Unlike the public ChangeLoggerName, this path ignores the return value of
                // VLogInterface.ChangeLoggerName and keeps the name taken from rhs in
                // m_strLoggerName. It is also not Conditional, so renaming through assignment
                // happens in every build.
                VLogInterface.ChangeLoggerName( m_pLogger, m_strLoggerName );
            }
            return this;
        }

        /// <summary>
        /// Releases the native logger in the order Close, then CVLog.Delete, then clears the
        /// pointer. The null guard together with the reset makes repeated calls harmless, so a
        /// second Dispose does not delete the same object twice.
        /// </summary>
        private void DestroyLogger()
        {
            // cleanup for IDisposable
            if ( m_pLogger != null )
            {
                // Close runs while the object is still valid; Delete has to come after it because
                // the pointer must not be used once the object is deleted.
                m_pLogger->Close();
                CVLog.Delete( m_pLogger );
                // Clearing the pointer is what lets the guard above skip any later release.
                m_pLogger = null;
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogTrace(uint messageID, String format, params Object[] args)
        {
            // Every logging method here follows this shape: ask the native logger whether this
            // level and message ID are enabled, and only if so format the text and send it.
            // Checking first keeps String.Format off the path whenever trace output is filtered. A
            // caller compiled without DEBUG, TRACE or VLOG drops the whole call site, including
            // evaluation of format and args.
            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                // String.Format substitutes args into numbered placeholders; for example format
                // "Read {0} of {1}" with args 12 and 64 gives "Read 12 of 64". A placeholder index
                // past the end of args, or a stray brace such as "Disk {full}", throws
                // FormatException here, inside the logging call.
                String text = String.Format(format, args);
                // The short SendLog overload carries text only; the dump and screen variants
                // further down pass extra arguments. VLogSources.eDotNet is passed as the source
                // in every call of this class.
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogTrace(String format, params Object[] args)
        {
            // Overloads without a messageID argument take the instance default from m_messageID,
            // which is 0 unless MessageID was set. The local copy feeds the level check while
            // SendLog reads the field again, so both see the same ID as long as MessageID is not
            // changed between the two reads.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogTraceIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // The caller's condition is tested before ChkLogState, so a false condition never
            // reaches the native logger. Because the call itself is Conditional, the condition
            // expression is not even evaluated in builds without DEBUG, TRACE or VLOG.
            if( condition )
            {
                // The nested if gives the same result as the && form used by most explicit-ID
                // conditional overloads: both gates must pass, condition first.
                if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text);
                }
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogTraceIf(bool condition, String format, params Object[] args)
        {
            // Combines the caller's condition with the default message ID; m_messageID is read
            // only once the condition is true.
            if( condition )
            {
                // Taken inside the condition block so a false condition costs nothing beyond the
                // test itself.
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogTraceDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Dump variants forward dumpLen and dumpData unchanged next to the formatted text;
            // this class does not compare dumpLen with dumpData.Length, so the caller is
            // responsible for passing a length that matches the buffer it hands over.
            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogTraceDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Same flow as the explicit-ID dump with the ID taken from MessageID; after MessageID
            // = 7, a call here is checked and sent as trace message 7.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogTraceDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // && short-circuits, so when condition is false ChkLogState is not called and neither
            // the text nor the dump is touched.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogTraceDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Condition gate first, then the default ID, then the level check; the dump reaches
            // SendLog only when all three steps pass.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogTraceScreen(uint messageID, String format, params Object[] args)
        {
            // Screen variants call the longest SendLog overload with a dump length of 0, a null
            // dump buffer and a trailing true; that trailing flag is what separates them from the
            // plain text call.
            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogTraceScreen(String format, params Object[] args)
        {
            // Default-ID screen variant; with MessageID left at 0, both the trace check and the
            // sent record use ID 0.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogTraceScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Both gates sit in one expression, so a false condition skips the native check and
            // the formatting.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogTraceScreenIf(bool condition, String format, params Object[] args)
        {
            // Nested gates: condition, then default ID, then trace level; only after all three is
            // the text formatted and sent with the screen flag.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogTraceDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Combines both extras: the caller's dumpLen and dumpData as in the dump variants plus
            // the trailing true of the screen variants.
            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogTraceDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID form of the dump-and-screen trace call; the ID comes from m_messageID
            // both for the check and for the send.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogTraceDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // The condition short-circuits ChkLogState; the dump and screen flag are forwarded
            // only when the condition and the level check are both true.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogTraceDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last trace overload. Every trace method checks VLogLevel.eTrace and also sends
            // VLogLevel.eTrace, so changing a method's level means changing both places in that
            // method or the check and the record would disagree.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eTrace, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eTrace, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogDebug(uint messageID, String format, params Object[] args)
        {
            // Debug counterpart of LogTrace: the level passed to ChkLogState and the level passed
            // to SendLog are both eDebug. Whether a debug message passes is decided entirely
            // inside ChkLogState from the level and the message ID.
            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                // With a format that has no placeholders and no args, args is an empty array and
                // the text equals the format unchanged.
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogDebug(String format, params Object[] args)
        {
            // Uses the instance default ID, so a caller can set MessageID once and tag a run of
            // debug messages without passing the ID each time.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogDebugIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Single-expression gate: when condition is false nothing after it runs, not even the
            // native check.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text);
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogDebugIf(bool condition, String format, params Object[] args)
        {
            // Default-ID conditional debug call; the ID local is read only once condition holds.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogDebugDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Debug message plus byte dump; length and buffer pass through as given once the
            // eDebug check succeeds.
            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogDebugDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID debug dump; text and dump are sent under whatever m_messageID holds at
            // the time of the send.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogDebugDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional debug dump; with condition false nothing is forwarded, so the values of
            // dumpLen and dumpData do not matter in that case.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogDebugDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Nested form of the conditional default-ID debug dump; result matches the && form of
            // the explicit-ID overload above.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogDebugScreen(uint messageID, String format, params Object[] args)
        {
            // Debug screen variant: no dump, expressed as length 0 and a null buffer, plus the
            // trailing true.
            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogDebugScreen(String format, params Object[] args)
        {
            // Default-ID debug screen variant; only the source of the ID differs from the
            // explicit-ID version.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogDebugScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional debug screen variant; the short-circuit skips ChkLogState on a false
            // condition.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogDebugScreenIf(bool condition, String format, params Object[] args)
        {
            // The default ID is read inside the condition block, so with a false condition
            // m_messageID is not even read.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogDebugDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Debug with both dump and screen flag, checked and sent under the caller's messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogDebugDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID debug dump and screen; the dump length is passed through as given.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogDebugDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional debug dump and screen with an explicit ID; both gates in one &&
            // expression.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogDebugDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last debug overload; same three nested gates as the other conditional default-ID
            // forms, ending in the dump-and-screen SendLog call.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eDebug, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eDebug, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogInfo(uint messageID, String format, params Object[] args)
        {
            // Info level entry point with the same flow as LogTrace and LogDebug, using
            // VLogLevel.eInfo for both the check and the send. If the native logger filters info
            // for message 3, LogInfo(3, ...) returns right after ChkLogState without formatting
            // anything.
            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                // Passing a single null as the only argument binds it to args as a null array, and
                // String.Format then throws ArgumentNullException; this can only happen after the
                // level check has passed.
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogInfo(String format, params Object[] args)
        {
            // Default-ID info call; m_messageID is read twice, once through the local for the
            // check and once directly in SendLog.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogInfoIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional info with an explicit ID; a false condition ends the call before the
            // native logger is consulted.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text);
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogInfoIf(bool condition, String format, params Object[] args)
        {
            // Conditional info with the default ID; order is condition, ID, level check, format,
            // send.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogInfoDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Info with a byte dump; dumpLen and dumpData reach SendLog only after the eInfo check
            // for this messageID succeeds.
            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogInfoDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID info with dump; the ID comes from MessageID, the dump from the caller.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogInfoDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional info dump with explicit ID; the short-circuit keeps the native check off
            // the path when condition is false.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogInfoDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Nested conditional info dump with the default ID, equivalent to the && form above
            // apart from where the ID comes from.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogInfoScreen(uint messageID, String format, params Object[] args)
        {
            // Info screen variant: 0 and null stand for "no dump" and true is the screen flag.
            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogInfoScreen(String format, params Object[] args)
        {
            // Default-ID info screen variant.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogInfoScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional info screen variant with explicit ID; both gates in one expression.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogInfoScreenIf(bool condition, String format, params Object[] args)
        {
            // Conditional info screen variant with the default ID, read only after the condition
            // holds.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogInfoDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Info with dump and screen flag; this is the same SendLog overload the screen
            // variants use, but with the caller's real dump.
            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogInfoDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID info dump and screen.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogInfoDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional info dump and screen with an explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogInfoDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last info overload; condition, default ID and eInfo check must all pass before
            // anything is formatted.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eInfo, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eInfo, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogWarn(uint messageID, String format, params Object[] args)
        {
            // Warn level entry point; same check-then-format-then-send flow with VLogLevel.eWarn
            // in both places. The summary wording is shared with the other levels, but the
            // behaviour is a single warn record for this messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogWarn(String format, params Object[] args)
        {
            // Default-ID warn call; a new instance sends these under ID 0 until MessageID is
            // assigned.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogWarnIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional warn with an explicit ID; with condition false, the method returns
            // without touching the native logger.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text);
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogWarnIf(bool condition, String format, params Object[] args)
        {
            // Conditional warn with the default ID; the nested layout reads m_messageID only once
            // condition is true.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogWarnDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Warn with a byte dump; the buffer is passed through as given after the eWarn check
            // succeeds.
            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogWarnDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID warn dump.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogWarnDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional warn dump with explicit ID; the && short-circuit also keeps the dump
            // from being forwarded on a false condition.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogWarnDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional warn dump with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogWarnScreen(uint messageID, String format, params Object[] args)
        {
            // Warn screen variant: dump length 0, null buffer, trailing true.
            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogWarnScreen(String format, params Object[] args)
        {
            // Default-ID warn screen variant.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogWarnScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional warn screen variant with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogWarnScreenIf(bool condition, String format, params Object[] args)
        {
            // Conditional warn screen variant with the default ID, read after the condition check.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogWarnDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Warn with both dump and screen flag, under the caller's messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogWarnDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID warn dump and screen.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogWarnDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional warn dump and screen with explicit ID; both gates in one && expression.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogWarnDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last warn overload; three nested gates before the dump-and-screen send.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eWarn, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eWarn, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogError(uint messageID, String format, params Object[] args)
        {
            // Error level entry point with VLogLevel.eError in the check and the send. Like every
            // other level here it is Conditional, so error calls also vanish from callers compiled
            // without DEBUG, TRACE or VLOG.
            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogError(String format, params Object[] args)
        {
            // Default-ID error call; the local is used for the check, the field again for the
            // send.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogErrorIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional error with an explicit ID; a false condition stops the call before the
            // native check.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text);
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogErrorIf(bool condition, String format, params Object[] args)
        {
            // Conditional error with the default ID; nested so the ID is read only when needed.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogErrorDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Error with a byte dump; length and buffer are forwarded only after eError passes for
            // this messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogErrorDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID error dump.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogErrorDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional error dump with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogErrorDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional error dump with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogErrorScreen(uint messageID, String format, params Object[] args)
        {
            // Error screen variant: 0 and null mean no dump, true is the screen flag.
            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogErrorScreen(String format, params Object[] args)
        {
            // Default-ID error screen variant.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogErrorScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional error screen variant with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogErrorScreenIf(bool condition, String format, params Object[] args)
        {
            // Conditional error screen variant with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogErrorDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Error with both dump and screen flag, under the caller's messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogErrorDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID error dump and screen.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogErrorDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional error dump and screen with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogErrorDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last error overload; condition, default ID and eError check in that order before the
            // send.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eError, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eError, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Flushing the VLogger output-queue
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        public void LogFatal(uint messageID, String format, params Object[] args)
        {
            // Fatal level entry point using VLogLevel.eFatal for the check and the send. The
            // method only records the message; nothing here stops or changes the program after a
            // fatal record is sent.
            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text);
            }
        }

        /// <summary>
        /// Simplified DotNet Flushing the VLogger output-queue
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogFatal(String format, params Object[] args)
        {
            // Default-ID fatal call; the ID is whatever MessageID holds at call time.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text);
            }
        }

        /// <summary>
        /// Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogFatalIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional fatal with an explicit ID; a false condition skips both the native check
            // and the formatting.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text);
            }
        }

        /// <summary>
        /// Simplified Logging for debugging Purposes. Only Active with Definition DEBUG, TRACE or VLOG
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogFatalIf(bool condition, String format, params Object[] args)
        {
            // Conditional fatal with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogFatalDump(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Fatal with a byte dump; forwarded only when eFatal passes for this messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogFatalDump(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID fatal dump.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, dumpLen, dumpData );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogFatalDumpIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional fatal dump with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, dumpLen, dumpData);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogFatalDumpIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional fatal dump with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, dumpLen, dumpData );
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogFatalScreen(uint messageID, String format, params Object[] args)
        {
            // Fatal screen variant: no dump, trailing screen flag true.
            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void LogFatalScreen(String format, params Object[] args)
        {
            // Default-ID fatal screen variant.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, 0, null, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogFatalScreenIf(bool condition, uint messageID, String format, params Object[] args)
        {
            // Conditional fatal screen variant with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, 0, null, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including screen output)
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public void LogFatalScreenIf(bool condition, String format, params Object[] args)
        {
            // Conditional fatal screen variant with the default ID.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, 0, null, true);
                }
            }
        }


        /// <summary>
        /// Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogFatalDumpScreen(uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Fatal with both dump and screen flag, under the caller's messageID.
            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void LogFatalDumpScreen(uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Default-ID fatal dump and screen.
            uint messageID = m_messageID;

            if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, dumpLen, dumpData, true );
            }
        }


        /// <summary>
        /// Conditional Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void LogFatalDumpScreenIf(bool condition, uint messageID, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Conditional fatal dump and screen with explicit ID.
            if( condition && m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
            {
                String text = String.Format(format, args);
                VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, messageID, text, dumpLen, dumpData, true);
            }
        }

        /// <summary>
        /// Conditional Simplified Flushing the VLogger output-queue (including hex dump and screen output)
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void LogFatalDumpScreenIf(bool condition, uint dumpLen, byte[] dumpData, String format, params Object[] args)
        {
            // Last logging overload; condition, default ID and eFatal check must all pass before
            // the dump-and-screen send.
            if( condition )
            {
                uint messageID = m_messageID;

                if( m_pLogger->ChkLogState( VLogLevel.eFatal, messageID ) )
                {
                    String text = String.Format(format, args);
                    VLogInterface.SendLog( m_pLogger, m_EnableStackGathering, VLogSources.eDotNet, VLogLevel.eFatal, m_messageID, text, dumpLen, dumpData, true);
                }
            }
        }

        /// <summary>
        /// Changing Loggers name on the fly.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public void ChangeLoggerName(String loggerName)
        {
            // Stores whatever VLogInterface.ChangeLoggerName returns rather than the argument, so
            // m_strLoggerName holds the name reported back for the native logger, and op_Assign
            // later compares against that value. The method is Conditional, so in callers built
            // without DEBUG, TRACE or VLOG the rename is dropped and the logger keeps its name.
            m_strLoggerName = VLogInterface.ChangeLoggerName( m_pLogger, loggerName );
        }

        /// <summary>
        /// Read-modify-write of the native logging state that changes only the event bit. Example:
        /// state 1 with enableLogging true becomes 4 | 1 = 5; state 5 with enableLogging false
        /// becomes ~4 &amp; 5 = 1, leaving the console bit on.
        /// </summary>
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void EnableDefaultLoggingIntoWindowsEvent(bool enableLogging)
        {
            // Setting an already set bit or clearing an already clear one leaves the state as it
            // was, so repeated calls with the same flag change nothing further.
            if( enableLogging )
                m_pLogger->SetLoggingState( LoggingStateEvent | m_pLogger->GetLoggingState() );
            else
                m_pLogger->SetLoggingState( ~LoggingStateEvent & m_pLogger->GetLoggingState() );
        }


        /// <summary>
        /// Same pattern for the console bit. Example: state 4 with enableLogging true becomes 1 | 4
        /// = 5; state 5 with enableLogging false becomes ~1 &amp; 5 = 4, leaving the event bit on.
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public void EnableDefaultLoggingIntoConsole(bool enableLogging)
        {
            // ~LoggingStateConsole has every bit set except the lowest, so clearing keeps all
            // other state bits, including ones this class has no constant for.
            if( enableLogging )
                m_pLogger->SetLoggingState( LoggingStateConsole | m_pLogger->GetLoggingState() );
            else
                m_pLogger->SetLoggingState( ~LoggingStateConsole & m_pLogger->GetLoggingState() );
        }

        /// <summary>
        /// Default ID for every overload without a messageID argument. Unlike the logging methods
        /// this property is not Conditional, so it compiles and works in every build.
        /// </summary>
        public uint MessageID
        {
            get { return m_messageID; }
            // Any uint is accepted without a range check, and the new value applies from the next
            // default-ID call on.
            set { m_messageID = value; }
        }

        /// <summary>
        /// Controls the flag passed as the second SendLog argument on every later call; op_Assign
        /// also copies it.
        /// </summary>
        public bool StackGatheringEnabled
        {
            get { return m_EnableStackGathering; }
            set { m_EnableStackGathering = value; }
        }

        /// <summary>
        /// Dispose pattern: disposing is true when reached from Dispose(), and only then is the
        /// native logger released. With false nothing happens, so a derived class overriding this
        /// has to call the base version for DestroyLogger to run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if( disposing )
            {
                // DestroyLogger tolerates repeated calls because it clears m_pLogger after the
                // delete.
                DestroyLogger();
            }
        }

        /// <summary>
        /// Public IDisposable entry point; once it returns, m_pLogger is null and the logging and
        /// state methods must not be called again on this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Removes this object from finalization; since no finalizer is declared here, it only
            // matters for a derived class that adds one.
            GC.SuppressFinalize(this);
        }
    }
}
