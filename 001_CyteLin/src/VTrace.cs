using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;

namespace CyteLin {
    /// <summary>
    /// To handle VLog ASSERT function and result output function.
    /// </summary>
    public sealed class VTrace {
        /// <summary>
        /// To Identify what category log was output and also
        /// to Identify the conditions at the time of log output.
        /// VLog can output whether or not to be output and log classified according
        /// to certain criteria.
        /// </summary>
        private static uint m_MessageID = 0;

        /// <summary>
        /// To Identify what category log was output and also
        /// to Identify the conditions at the time of log output.
        /// VLog can output whether or not to be output and log classified according
        /// to certain criteria.
        /// </summary>
        /// <value> Message ID to write in the VLog</value>
        public static uint MessageID {
            get { return m_MessageID; }
            set { m_MessageID = value; }
        }

        /// <summary>
        /// To verify that the back track.
        /// When the set. If 'true', which is appended to the back track log output.
        /// </summary>
        /// <value> 'true', it is appended to the backtrack log output if 'false', do not write the back track</value>
        public static bool StackGatheringEnabled {
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            get { return m_stackGatheringEnabled; }
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            set { m_stackGatheringEnabled = value; }
        }

        /// <summary>
        /// Back track flag.
        /// </summary>
        private static bool m_stackGatheringEnabled = true;

        /// <summary>
        /// To assert that when UI. If 'true' , to the VLog and VLog services a ASSERT message, it may show the message box.
        /// If 'false', don NOT show the ASSERT dialog box.
        /// </summary>
        /// <value>Assert UI flag.</value>
        public static bool AssertUiEnabled {
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            get { return m_assertUiEnabled; }
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            set { m_assertUiEnabled = value; }
        }

        /// <summary>
        /// Assert UI flag.
        /// </summary>
        private static bool m_assertUiEnabled = true;

        /// <summary>
        /// Constructor.
        /// </summary>
        static VTrace()
        {
            // Runs the string formatting once before any trace or assert call in this class.
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", 1);
        }
        #region ASSERT

        /// <summary>
        /// VLog Assertion function
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="format">Messages to be written to the VLog</param>
        /// <param name="args">If the condition is false output message 'format' by the VLog</param>
        [Conditional("TRACE")]
        public static unsafe void Assert([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
			                             String format, params Object[] args) {
            String   localString;
            String   dumpOutString = null;

            // Formatting happens only on failure, so arguments cost nothing on the passing path; a
            // bad format string throws here, before anything is logged.
            if (false == condition) {
                localString = System.String.Format(format,args);
                // Visibility is checked for the assert level and the current message ID; if hidden
                // nothing is sent and dumpOutString stays null.
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled, (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT, 
                                                          m_MessageID, localString, 0, null, false, true);
                }
                // The message box is shown even when the message was filtered out, in which case
                // it receives a null dump string.
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }

        /// <summary>
        /// VLog assertion function without a error message output.
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        [Conditional("TRACE")]
        public static unsafe void Assert([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition) {
            String   localString = null;
            String   dumpOutString = null;

            // Unlike the formatted overload, localString stays null when the message is hidden, so
            // the box then receives null for both strings.
            if (false == condition) {
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    localString = "Assertion Failed";
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled, (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, 0, null, false, true);
                }
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
             }
        }
        #endregion ASSERT


        #region ASSERT_DUMP

        /// <summary>
        /// VLog assert function with data dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">DumpData for dumping</param>
        /// <param name="format">Message to be written</param>
        /// <param name="args">If the condition is false output message 'format' and dump data in "dumpData" parameters by the VLog.</param>
        [Conditional("TRACE")]
        public static unsafe void AssertDump([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
                                            uint dumpLen,
                                            Byte[] dumpData,
                                            String format, params Object[] args) {
            String     localString;
            String     dumpOutString = null;

            // The dump length and array are passed unchecked; whether dumpLen may exceed
            // dumpData's length is up to SendLog.
            if (false == condition) {
                localString = System.String.Format(format,args);
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    // The second to last argument is false, so no screen capture is taken, only
                    // the byte dump.
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled, 
						                                  (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, 
                                                          dumpLen, dumpData, false, true);
                }
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }

        /// <summary>
        /// VLog assert function with data dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">dumpData to be dumped</param>
        [Conditional("TRACE")]
        public static unsafe void AssertDump([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
                                            uint dumpLen,
                                            Byte[] dumpData) {
            String   localString = null;
            String   dumpOutString = null;

            // When hidden, the box is still shown with null text and a null dump string.
            if (false == condition) {
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    localString = "Assertion Failed";
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(),m_stackGatheringEnabled,
						                                  (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString,
                                                           dumpLen, dumpData, false, true);
                }
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }
        #endregion ASSERT_DUMP

        #region ASSERT_SCREEN

        /// <summary>
        /// VLog assert function with date and screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="format">Message to be written</param>
        /// <param name="args">If the condition is false output message 'format' by the VLog pointer, and to the Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void AssertScreen([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
			                                   String format, params Object[] args) {
            String   localString;
            String   dumpOutString = null;

            // The true argument before the last requests a screen capture in addition to the
            // message.
            if (false == condition) {
                localString = System.String.Format(format,args);
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
						                                  (uint)VLogLoggingMechanism.LoggingAsIs,
                                                          (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, 0, null, true, true);
                }
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }

        /// <summary>
        /// VLog assert function with screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        [Conditional("TRACE")]
        public static unsafe void AssertScreen([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition) {
            String   localString = null;
            String   dumpOutString = null;

            // When the message is hidden no capture is taken, but the assertion box is still shown
            // with null strings.
            if (false == condition) {
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    localString = "Assertion Failed";
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
						                                  (uint)VLogLoggingMechanism.LoggingAsIs,
														  (int)VLogLevel.VLOG_LEVEL_ASSERT, 
														   m_MessageID, localString, 0, null, true, true);                
				}
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }
        #endregion ASSERT_SCREEN

        #region ASSERT_DUMP_SCREEN

        /// <summary>
        /// VLog assert function with dat adump and screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">The DumpData to be dumbped</param>
        /// <param name="format">Message to be written</param>
        /// <param name="args">If the condition is false output message 'format' and dump data in "dumpData" parameters by the VLog pointer, and to the Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void AssertDumpScreen([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
                                                    uint dumpLen, 
                                                    Byte[] dumpData, 
                                                    String format, params Object[] args) {
            String    localString;
            String    dumpOutString = null;

            // Both the byte dump and the screen capture are requested.
            if (false == condition) {
                localString = System.String.Format(format,args);
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
						                                  (uint)VLogLoggingMechanism.LoggingAsIs,
						                                  (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, dumpLen, dumpData, true, true);
                }
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }

        /// <summary>
        /// VLog assert function with date and screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">the dumpdata to be dumped</param>
        [Conditional("TRACE")]
        public static unsafe void AssertDumpScreen([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition,
                                                   uint dumpLen, 
                                                    Byte[] dumpData) {
            String   localString = null;
            String   dumpOutString = null;

            // Both dump and screen capture are sent only when the assert message is visible for
            // the current ID.
            if (false == condition) {
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                    localString = "Assertion Failed";
                    dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
					                                      (uint)VLogLoggingMechanism.LoggingAsIs,
						                                  (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, dumpLen, dumpData, true, true);                
				}                
                VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
            }
        }
        #endregion ASSERT_DUMP_SCREEN

        #region Fail
        /// <summary>
        /// VLog assert
        /// </summary>
        /// <param name="format">Message to be written</param>
        /// <param name="args">When This function is called output format they will always by the VLog pointer.</param>
        [Conditional("TRACE")]
        public static unsafe void Fail(String format, params Object[] args) {
            String   localString;
            String   dumpOutString = null;

            // No condition: Fail always formats the message and always reaches the message box,
            // even when the log entry is filtered.
            localString = System.String.Format(format,args);
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                                      (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, 0, null, false, true);            
			}
            // Shown regardless of visibility; dumpOutString is null when nothing was sent.
            VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
        }
        #endregion Fail

        #region Fail_DUMP

        /// <summary>
        /// VLog assert function with date dump only
        /// </summary>
        /// <param name="dumpLen">Dump Data length</param>
        /// <param name="dumpData">Dump Data</param>
        /// <param name="format">Message to be written</param>
        /// <param name="args">When This function is called output message, 'format' and  the dump data in "dumpData" parameters by the VLog pointer.</param>
        [Conditional("TRACE")]
        public static unsafe void FailDump(uint dumpLen, 
                                            Byte[] dumpData, 
                                            String format, params Object[] args) {
            String   localString;
            String   dumpOutString = null;

            // Formatting happens before the visibility check, so a bad format string throws even
            // when the message would be hidden.
            localString = System.String.Format(format,args);
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                                      (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, dumpLen, dumpData, false, true);            
			}
            
            VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
        }
        #endregion Fail_DUMP

        #region Fail_SCREEN

        /// <summary>
        /// VLog assert function with screen dump
        /// </summary>
        /// <param name="format">Message to be written</param>
        /// <param name="args">When This function is called output message 'format' to the VLog pointer and to the Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void FailScreen(String format, params Object[] args) {
            String   localString;
            String   dumpOutString = null;

            // Formatted before the visibility check, unlike Write, which formats only when
            // visible.
            localString = System.String.Format(format,args);
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                                      (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, 0, null, true, true);            
			}
            VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
        }
        #endregion Fail_SCREEN

        #region Fail_DUMP_SCREEN

        /// <summary>
        /// VLog assert function with date dump and screen dump
        /// </summary>
        /// <param name="dumpLen">Dump Data length</param>
        /// <param name="dumpData">Dump data</param>
        /// <param name="format">Message to be written</param>
        /// <param name="args">When This function is called output message 'format' and the dump data by in "dumpData" parameters to the VLog pointer and to the Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void FailDumpScreen(uint dumpLen, 
                                            Byte[] dumpData, 
                                            String format, params Object[] args) {
            String      localString;
            String      dumpOutString = null;
            // Dump and screen capture are sent together; the box follows whether or not the log
            // entry was visible.
            localString = System.String.Format(format,args);
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID)) {
                dumpOutString = VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                                      (int)VLogLevel.VLOG_LEVEL_ASSERT, m_MessageID, localString, dumpLen, dumpData, true, true);            
			}            
            VLogInterface.AssertionMessageBox(m_assertUiEnabled, localString, dumpOutString);
        }
        #endregion Fail_DUMP_SCREEN

        #region Write
        /// <summary>
        /// VLog message output function.
        /// </summary>
        /// <param name="format">Message to write</param>
        /// <param name="args">To write a message 'format' by the VLog pointer</param>
        [Conditional("TRACE")]
        public static unsafe void Write(String format, params Object[] args) {
            String localString;

            // Checked at trace level, so these writes are hidden whenever trace level is filtered
            // for the current ID; format is only parsed if visible.
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                localString = System.String.Format(format, args);
                // Reads through the property here, unlike the assert methods, which read the
                // field; both give the same value.
                // Writes never show a message box and ignore the returned string.
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                        (uint)VLogLoggingMechanism.LoggingAsIs,
                                         (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 0, null, false, true);
            }
        }
        #endregion Write

        #region Write_DUMP

        /// <summary>
        /// VLog message output function.
        /// </summary>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">dumpdata for dumping</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' and the dump data by in "dumpData" parameters pointer.</param>
        [Conditional("TRACE")]
        public static unsafe void WriteDump(uint dumpLen, Byte[] dumpData, string format, params Object[] args) {
            String     localString;

            // No dump is sent and no formatting happens when trace level is hidden for this ID.
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                localString = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                        (uint)VLogLoggingMechanism.LoggingAsIs,
                                         (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 
	                                      dumpLen, dumpData, false, true);
            }
        }
        #endregion Write_DUMP

        #region Write_SCREEN

        /// <summary>
        /// VLog function with Screen dump
        /// </summary>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' with Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void WriteScreen(String format, params Object[] args) {
            String     localString;

            // The screen capture is requested only after the visibility check passes.
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                localString = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled, 
                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                      (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 0, null, true, true);
            }
        }
        #endregion Write_SCREEN

        #region Write_DUMP_SCREEN

        /// <summary>
        /// VLog message output function.
        /// </summary>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">dumpdata for dumping</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' and the dump data by in "dumpData" parameters pointer. with Windows screen dump. ME Windows OS only.</param>
        [Conditional("TRACE")]
        public static unsafe void WriteDumpScreen(uint dumpLen, Byte[] dumpData, string format, params Object[] args) {
            String     localString;

            // Both the dump and the screen capture are sent only when the trace level is visible.
            if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                localString = System.String.Format(format, args);
                VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                      (uint)VLogLoggingMechanism.LoggingAsIs,
                                      (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 
	                                  dumpLen, dumpData, true, true);
            }
        }
        #endregion Write_DUMP_SCREEN

        #region Write_IF
        /// <summary>
        /// VLog conditional message output function.
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' if 'condition' is true</param>
        [Conditional("TRACE")]
        public static unsafe void WriteIf([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition, String format, params Object[] args) {
            // The condition is checked first so a false condition skips both the native visibility
            // call and formatting.
            if (true == condition) {
                String     localString;
                
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                    localString = System.String.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled, 
                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                          (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 0, null, false, true);
                }
            }
        }
        #endregion Write_IF

        #region Write_DUMP_IF

        /// <summary>
        /// VLog conditional message output function.
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">dumpdata for dumping</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' and the dump data by in "dumpData" parameters pointer. if 'condition' is true</param>
        [Conditional("TRACE")]
        public static unsafe void WriteDumpIf([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, Byte[] dumpData, String format, params Object[] args) {
            // False condition returns without touching dumpData, so a null array is harmless then.
            if (true == condition) {
                String     localString;
                
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                    localString = System.String.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                          (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString,
	                                      dumpLen, dumpData, false, true);
                }
            }
        }
        #endregion Write_DUMP_IF

        #region Write_SCREEN_IF

        /// <summary>
        /// VLog function with screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' with Windows screen dump. ME Windows OS only. if 'condition' is true</param>
        [Conditional("TRACE")]
        public static unsafe void WriteScreenIf([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition, String format, params Object[] args) {
            // The screen capture is taken only when the condition is true and trace level is
            // visible.
            if (true == condition) {
                String     localString;
                
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                    localString = System.String.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                          (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 0, null, true, true);
                }
            }
        }
        #endregion Write_SCREEN_IF

        #region Write_DUMP_SCREEN_IF

        /// <summary>
        /// VLog function with screen dump
        /// </summary>
        /// <param name="condition">Condition to be asserted</param>
        /// <param name="dumpLen">DumpData length</param>
        /// <param name="dumpData">dumpdata for dumping</param>
        /// <param name="format">Message to write</param>
        /// <param name="args">When This function is called output message'format' and the dump data by in "dumpData" parameters pointer. with Windows screen dump. ME Windows OS only. if 'condition' is true</param>
        [Conditional("TRACE")]
        public static unsafe void WriteDumpScreenIf([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool condition, uint dumpLen, Byte[] dumpData, String format, params Object[] args) {
            // Both dump and capture require a true condition and a visible trace level.
            if (true == condition) {
                String     localString;
                
                if (false != VLogNativeDLL.VLogIsVisibleMessage(VLogNativeDLL.VLogGetDefaultLogDescriptor(), VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID)) {
                    localString = System.String.Format(format, args);
                    VLogInterface.SendLog(VLogNativeDLL.VLogGetDefaultLogDescriptor(), m_stackGatheringEnabled,
                                          (uint)VLogLoggingMechanism.LoggingAsIs,
                                          (int)VLogLevel.VLOG_LEVEL_TRACE, VTrace.MessageID, localString, 
	                                      dumpLen, dumpData, true, true);
                }
            }
        }
        #endregion Write_DUMP_SCREEN_IF
    }
}
