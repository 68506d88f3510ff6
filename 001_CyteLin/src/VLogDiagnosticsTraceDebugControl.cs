using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;

namespace CyteLin {
    /// <summary>
    /// VLog log level 
    /// </summary>
    /// <remarks>
    /// When choosing the message level for your calls to the Trace or Debug objects
    /// if you wish to hide these messages based on their importance you should
    /// have their importance level map to one of the following messagelevel values.
    /// </remarks>
    public sealed class VLogDiagnosticsTraceDebugControl {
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
        /// <value>Message ID to be output. </value>
        public static uint MessageID {
            get { return m_MessageID; }
            set { m_MessageID = value; }
        }

        /// <summary>
        /// VLog log level setting enumeration
        /// </summary>
        public enum EnumLevels
        {
            /// <summary>
            /// Trace log level
            /// When the trace log level is set, log information of trace log level (trace, debug, info)
            /// leaves out. Other information levels (error, fatal, assert) and font information (start, end) 
            /// outputs log without any change.
            /// </summary>
            VLogTraceLevel,

            /// <summary>
            /// To set the Debug log level
            /// When the debug log level is set, log information of trace log level (trace, debug, info) 
            /// is transposed to debug log level (debug). Other information levels (error, fatal, assert) 
            /// and font information (start, end) outputs log without any change.
            /// </summary>
            VLogDebugLevel
        }
        /// <summary>
        /// To set the VLog log level 
        /// </summary>
        private static EnumLevels m_Level = EnumLevels.VLogTraceLevel;
       
        /// <summary>
        /// To set the VLog log level 
        /// </summary>
        /// <value> VLog log levels set.</value>
        public static EnumLevels MessageLevel {
            get { return m_Level; }
			set { m_Level = value; }
        }

        /// <summary>
        /// To set the backtrace information
        /// When the set. If 'true', then appended the backtrace information to the log 
        /// output.
        /// </summary>
        /// <value>backtrace is. true, backtrace is added to the log outputs  if false, log does not add a backtrace in the output.</value>
        public static bool StackGatheringEnabled {
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            get { return m_stackGatheringEnabled; }
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
            set { m_stackGatheringEnabled = value; }
        }
        /// <summary>
        /// Backtrace flag.
        /// </summary>
        private static bool m_stackGatheringEnabled = true;

        /// <summary>
        /// To assert that when UI. If 'true' , to the VLog and VLog services a ASSERT message, 
        /// it may show the message box. If 'false', don NOT show the ASSERT dialog box.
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
        /// This is the VLog trace listener 
        /// </summary>
        private static VLogTraceListener m_newListener;

        /// <summary>
        /// This is the original trace listener 
        /// Debug.listeners from Default may be removed and it should
        /// be changed during a process. This value is used when it should be added again. 
        /// </summary>
        private static TraceListener m_orgDefaultListener;

        /// <summary>
        /// To initialize the VLog Debug Trace & Assert functions
        /// </summary>
        static VLogDiagnosticsTraceDebugControl()
        {
            // Runs the string formatting once before any member of this class is used.
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", 1);
        }

        /// <summary>
        /// To start the VLog listener
        /// To enable ASSERT and Trace.Write and Trace.Writeline as VLog APIs. 
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void StartListener() {
            // The listener is created once and reused, and a repeated start does not add it again.
            if (null == m_newListener) {
                m_newListener = new VLogTraceListener();
                m_newListener.Name = "VLogTraceListener";
            }
            // The "Default" listener is saved before removal so StopListener can put it back; a
            // second StartListener call keeps the saved one because Default is already gone.
            m_orgDefaultListener = Debug.Listeners["Default"] ?? m_orgDefaultListener;
            // Removing Default keeps Debug.Fail and Write from also going to the standard output
            // path, so messages are not duplicated.
            Debug.Listeners.Remove("Default");
            if (!Debug.Listeners.Contains(m_newListener)) {
                Debug.Listeners.Add(m_newListener);
            }
        }

        /// <summary>
        /// To stop the VLog listener
        /// To enable ASSERT and Trace.Write and Trace.Writeline as VLog APIs. 
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void StopListener() {
            if (null != m_newListener) {
                // Removal is by name, which must match the name given in StartListener.
                Debug.Listeners.Remove("VLogTraceListener");
                // Re-adds the saved listener only if one was found at start, and forgets it so a
                // second Stop does not add it again.
                if (null != m_orgDefaultListener) {
                    Debug.Listeners.Add(m_orgDefaultListener);
                    m_orgDefaultListener = null;
                }
             }
        }
    }
}
