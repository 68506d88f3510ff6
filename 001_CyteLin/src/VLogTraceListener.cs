/*
 * Sends Debug and Trace output and failed assertions into VLog's default log descriptor, and is
 * installed in place of the "Default" listener by VLogDiagnosticsTraceDebugControl.StartListener.
 * Each call reads the message ID, stack flag, assert UI flag and level from the static settings of
 * VLogDiagnosticsTraceDebugControl, so a change there applies to the next entry. Fail logs at
 * assert level and asks for the entry's text back, then hands it to AssertionMessageBox. Write and
 * WriteLine log at trace or debug level and discard the result.
 */
using System;
using System.Diagnostics;
using System.Security;

namespace CyteLin {
    /// <summary>
    /// VLog trace listener class.
    /// </summary>
    internal class VLogTraceListener : System.Diagnostics.DefaultTraceListener {
        /// <summary>
        /// Writes a failure to VLog
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="detailMessage">DetailMessage</param>
        public override unsafe void Fail(string message, string detailMessage) {
            String failMessage;

            // String == compares values, so only an empty message takes this branch; a null
            // message goes to the else branch, and "x" with detail "y" gives "x y".
            if ("" == message) {
                failMessage = detailMessage;
            } else {
                failMessage = message + " " + detailMessage;
            }

            bool enableStackGathering = VLogDiagnosticsTraceDebugControl.StackGatheringEnabled;

            // returnText is true so the logged text comes back for the assertion box; with stack
            // gathering on, SendLog drops its own frames so the stack starts at the caller.
            String dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), enableStackGathering, 
                                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT,
                                                          VLogDiagnosticsTraceDebugControl.MessageID, 
                                                          failMessage, 
                                                          0, null, false, true);

            // Shows the original message, not failMessage, above the logged text; nothing is shown
            // when AssertUiEnabled is false.
            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, dumpOutString);
        }

        /// <summary>
        /// Writes a failure to VLog
        /// </summary>
        /// <param name="message">Message</param>
        public override unsafe void Fail(string message) {
            String failMessage;

            // An empty message is logged as "Assertion Failed", but the box at the end still
            // receives the empty original.
            if ("" == message) {
                failMessage = "Assertion Failed";
            } else {
                failMessage = message;
            }

            bool enableStackGathering = VLogDiagnosticsTraceDebugControl.StackGatheringEnabled;

            String dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), enableStackGathering,
                                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT,
                                                          VLogDiagnosticsTraceDebugControl.MessageID,
                                                          failMessage,
                                                          0, null, false, true);

            VLogInterface.AssertionMessageBox(VLogDiagnosticsTraceDebugControl.AssertUiEnabled, message, dumpOutString);
        }

        /// <summary>
        /// Writes a simple message to VLog
        /// </summary>
        /// <param name="message">Message</param>
        public override unsafe void Write(string message) {
            VLogLevel msgLevel = VLogLevel.VLOG_LEVEL_TRACE;
            // VLogTraceLevel keeps trace level; VLogDebugLevel moves every Write to debug level.
            if (VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel == VLogDiagnosticsTraceDebugControl.MessageLevel) {
                msgLevel = VLogLevel.VLOG_LEVEL_DEBUG;
            }

            bool enableStackGathering = VLogDiagnosticsTraceDebugControl.StackGatheringEnabled;

            // returnText is false, so SendLog returns null and nothing is shown.
            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), 
                                  enableStackGathering,
                                  (uint)VLogLoggingMechanism.LoggingAsIs,
                                  (int)msgLevel,
                                  VLogDiagnosticsTraceDebugControl.MessageID,
                                  message, 0, null, false, false);
        }

        /// <summary>
        /// Writes a simple message to VLog
        /// </summary>
        /// <param name="message">Message</param>
        public override unsafe void WriteLine(string message) {
            VLogLevel msgLevel = VLogLevel.VLOG_LEVEL_TRACE;
            // Same level choice as Write; no line break is added here, so WriteLine logs exactly
            // what Write would.
            if (VLogDiagnosticsTraceDebugControl.EnumLevels.VLogDebugLevel == VLogDiagnosticsTraceDebugControl.MessageLevel) {
                msgLevel = VLogLevel.VLOG_LEVEL_DEBUG;
            }

            bool enableStackGathering = VLogDiagnosticsTraceDebugControl.StackGatheringEnabled;

            VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(),
                                  enableStackGathering,
                                  (uint)VLogLoggingMechanism.LoggingAsIs,
                                  (int)msgLevel,
                                  VLogDiagnosticsTraceDebugControl.MessageID,
                                  message, 0, null, false, false);
        }
    }
}
