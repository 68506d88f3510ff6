using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace CyteLin {
    /// <summary>
    /// This class is the internal interface class for VLog.
    /// </summary>
    internal sealed class VLogInterface {

       #region VS2005 thread security
        /// <summary>
        /// This is a dummy function. Calling this function causes the compiler to
        /// link with the String class. 
        /// </summary>
        /// <param name="format">Dummy message format</param>
        /// <param name="args">Dummy message arguments</param>
        public static void ForClearingSystemErrorCode10041008(string format, params object[] args) {
            // The formatted result is discarded; the call exists only for its side effect of
            // running String.Format once, and each public class calls it from its static
            // constructor before any other member runs.
            System.String.Format(format, args);
        }
       #endregion

        #region extern VLog functions
        /// <summary>
        /// The address and port of the VLog server is set. 
        /// </summary>
        /// <param name="address">Address</param>
        /// <param name="port">Port</param>
        public static unsafe void SetVLogServerAddress(String address, ushort port) {
            // The string is copied into unmanaged UTF-16 memory so the native side receives a
            // stable char pointer that the garbage collector cannot move.
            IntPtr TempAddress = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(address);
            try {
                VLogNativeDLL.VLogSetVLogServerAddress((char*)(TempAddress.ToPointer()), port);
            } finally {
                // Freed right after the native call returns or throws, so the native side must copy
                // the address if it keeps it.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(TempAddress);
            }
        }

        /// <summary>
        /// To set/reset the Automatic connection to VLog Server.
        /// </summary>
        /// <param name="enableAutoConnection">Enable period of automatic connection</param>
        /// <param name="connectionPeriod">Period of automatic connection mode</param>
        public static void SetVLogAutoConnection([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] Boolean enableAutoConnection, uint connectionPeriod) {
            // Forwarded as is; the period is in milliseconds according to the public wrapper, and
            // zero is passed through without checks.
            VLogNativeDLL.VLogSetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        /// <summary>
        /// Setting of length of the dump display 
        /// </summary>
        /// <param name="length">Length</param>
        public static void SetDisplayingDumpDataBytes(uint length) {
            // No range check here; zero or any other value is left to the native side to
            // interpret.
            VLogNativeDLL.VLogSetDisplayingDumpDataBytes(length);
        }

        /// <summary>
        /// To set/reset the Windows event log as a default logging
        /// </summary>
        /// <param name="enableLogging">Windows event log mode</param>
        public static unsafe void EnableDefaultLoggingIntoWindowsEvent([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] Boolean enableLogging) {
            // Both the default and the startup descriptors are updated so that the event log
            // setting applies to both.
            if (enableLogging) {
                // Read-modify-write of the mask: OR sets only the event log bit and keeps every
                // other logger bit as it was. The read and write are separate calls, so a
                // concurrent mask change between them can be lost.
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor()) | (uint)VLogLogger.VLOG_LOGGER_EVENTLOG);
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor()) | (uint)VLogLogger.VLOG_LOGGER_EVENTLOG);
            } else {
                // AND with the complement clears only the event log bit; clearing an already clear
                // bit leaves the mask unchanged.
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor()) & ~(uint)VLogLogger.VLOG_LOGGER_EVENTLOG);
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor()) & ~(uint)VLogLogger.VLOG_LOGGER_EVENTLOG);
            }
        }

        /// <summary>
        /// To set/reset the Console as a default logging. 
        /// </summary>
        /// <param name="enableLogging">Console mode</param>
        public static unsafe void EnableDefaultLoggingIntoConsole([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] Boolean enableLogging) {
            // Same pattern as the event log setting, applied to the console bit on both the
            // default and startup descriptors.
            if (enableLogging) {
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor()) | (uint)VLogLogger.VLOG_LOGGER_CONSOLE);
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor()) | (uint)VLogLogger.VLOG_LOGGER_CONSOLE);
            } else {
                // Clears only the console bit and keeps the remaining logger bits of each mask.
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor()) & ~(uint)VLogLogger.VLOG_LOGGER_CONSOLE);
                VLogNativeDLL.VLogSetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor(), VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetStartupLogDescriptor()) & ~(uint)VLogLogger.VLOG_LOGGER_CONSOLE);
            }
        }

        /// <summary>
        /// To acquire a exclusive lock for writing to the Windows DebugOutput
        /// </summary>
        public static unsafe void AcquireDebuggerOutputWindowLock() {
            // Only the default descriptor's lock is taken; each acquire must be paired with
            // ReleaseDebuggerOutputWindowLock on the same descriptor.
            VLogNativeDLL.VLogAcquireDebuggerOutputWindowLock(VLogNativeDLL.VLogGetDefaultLogDescriptor());
        }

        /// <summary>
        /// To unlock a exclusive lock to the Windows DebugOutput
        /// </summary>
        public static unsafe void ReleaseDebuggerOutputWindowLock() {
            VLogNativeDLL.VLogReleaseDebuggerOutputWindowLock(VLogNativeDLL.VLogGetDefaultLogDescriptor());
        }

        /// <summary>
        /// To acquire a exclusive lock for writing to the Default Console
        /// </summary>
        public static unsafe void AcquireConsoleLock() {
            // Must be paired with ReleaseConsoleLock; the lock belongs to the default descriptor
            // only.
            VLogNativeDLL.VLogAcquireConsoleLock(VLogNativeDLL.VLogGetDefaultLogDescriptor());
        }

        /// <summary>
        /// To unlock a exclusive lock to the Default Console
        /// </summary>
        public static unsafe void ReleaseConsoleLock() {
            VLogNativeDLL.VLogReleaseConsoleLock(VLogNativeDLL.VLogGetDefaultLogDescriptor());
        }
       #endregion

        #region log entries
        /// <summary>
        /// Hands one entry to the native logging core.
        /// </summary>
        /// <param name="logDescriptor">Log descriptor of the logger</param>
        /// <param name="enableStackGathering">true, the entry carries the managed stack at the call</param>
        /// <param name="source">Message source</param>
        /// <param name="level">Level code</param>
        /// <param name="messageID">Message ID</param>
        /// <param name="message">Message</param>
        /// <param name="dumpLen">Dump length</param>
        /// <param name="dumpData">Dump data, null for none</param>
        /// <param name="screen">true, a screen capture is asked for</param>
        /// <param name="returnText">true, the entry's text is returned</param>
        /// <returns>The entry's text when returnText is true, else null</returns>
        public static String SendLog(IntPtr logDescriptor, Boolean enableStackGathering, uint source, int level,
                                     uint messageID, String message, uint dumpLen, Byte[] dumpData,
                                     Boolean screen, Boolean returnText) {
            String stackText = null;
            if (enableStackGathering) {
                // The frames of this class are left out, so the stack starts at the logging call.
                StackTrace trace = new StackTrace();
                int skipFrames = 0;
                while (skipFrames < trace.FrameCount && typeof(VLogInterface) == trace.GetFrame(skipFrames).GetMethod().DeclaringType) {
                    skipFrames++;
                }
                stackText = new StackTrace(skipFrames, true).ToString();
            }
            String text = VLogNativeDLL.VLogSendLog(logDescriptor, (VLogLevel)level, messageID, message, dumpLen, dumpData, screen, stackText);
            return returnText ? text : null;
        }

        public static String SendLog(IntPtr logDescriptor, Boolean enableStackGathering, VLogType source, VLogLevel level,
                                     uint messageID, String message, uint dumpLen, Byte[] dumpData,
                                     Boolean screen, Boolean returnText) {
            return SendLog(logDescriptor, enableStackGathering, (uint)source, (int)level, messageID, message, dumpLen, dumpData, screen, returnText);
        }

        public static unsafe String SendLog(CVLog* logger, Boolean enableStackGathering, VLogSources source, VLogLevel level,
                                            uint messageID, String message, uint dumpLen = 0, Byte[] dumpData = null,
                                            Boolean screen = false) {
            return SendLog(new IntPtr(logger), enableStackGathering, (uint)source, (int)level, messageID, message, dumpLen, dumpData, screen, false);
        }

        public static unsafe String SendLog(CVLog* logger, Boolean enableStackGathering, int source, uint level,
                                            uint messageID, String message, uint dumpLen, Byte[] dumpData,
                                            Boolean screen, Boolean returnText) {
            return SendLog(new IntPtr(logger), enableStackGathering, (uint)source, (int)level, messageID, message, dumpLen, dumpData, screen, returnText);
        }

        /// <summary>
        /// Renames a logger.
        /// </summary>
        /// <returns>The name the logger now carries</returns>
        public static unsafe String ChangeLoggerName(CVLog* logger, String loggerName) {
            logger->Name = loggerName;
            return logger->Name;
        }

        /// <summary>
        /// Shows the assertion box with Abort, Retry and Ignore. Abort ends the process, Retry
        /// breaks into the debugger, Ignore returns.
        /// </summary>
        /// <param name="uiEnabled">false, nothing is shown</param>
        /// <param name="message">Assertion message</param>
        /// <param name="dumpOutString">Text of the entry that was logged</param>
        public static void AssertionMessageBox(Boolean uiEnabled, String message, String dumpOutString) {
            if (false == uiEnabled) {
                return;
            }
            DialogResult result;
            // No other entry reaches the console or the debugger output while the box is up.
            AcquireConsoleLock();
            AcquireDebuggerOutputWindowLock();
            try {
                result = MessageBox.Show(message + Environment.NewLine + Environment.NewLine + dumpOutString, "Assertion Failed",
                                         MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            } finally {
                ReleaseDebuggerOutputWindowLock();
                ReleaseConsoleLock();
            }
            if (DialogResult.Abort == result) {
                // Exit code 3, as abort() gives.
                Environment.Exit(3);
            } else if (DialogResult.Retry == result) {
                if (false == DebuggerBreak()) {
                    DebuggerLaunch();
                }
            }
        }
        #endregion

        /// <summary>
        /// Force a Debugger Break 
        /// </summary>
        /// <returns></returns>
        [return:System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        private static Boolean DebuggerBreak() {
            // Returns false instead of throwing when the caller lacks permission to break into the
            // debugger; other exceptions still propagate.
            try {
                Debugger.Break();
            } catch (SecurityException) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Launches the debugger to debug this process.
        /// </summary>
        /// <returns></returns>
        [return:System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        private static Boolean DebuggerLaunch() {
            // Returns false when launching the debugger is denied by security; true means the
            // launch call returned without a SecurityException, not that a debugger is attached.
            try {
                Debugger.Launch();
            } catch (SecurityException) {
                return false;
            }
            return true;
         }    

    }
}
