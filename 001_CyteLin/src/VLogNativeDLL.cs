using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace CyteLin {
    /// <summary>
    /// The native logging core: the log descriptors and their output bits, the visibility check,
    /// the locks, and the send function that writes each entry to its outputs.
    /// </summary>
    internal static unsafe class VLogNativeDLL {
        /// <summary>
        /// The output bits that make an entry visible.
        /// </summary>
        private const uint OutputBits = (uint)VLogLogger.VLOG_LOGGER_CONSOLE | (uint)VLogLogger.VLOG_LOGGER_EVENTLOG;

        private static readonly IntPtr s_defaultLogDescriptor = NewLogDescriptor("VLog");
        private static readonly IntPtr s_startupLogDescriptor = NewLogDescriptor("VLog startup");

        private static readonly Object s_consoleLock = new Object();
        private static readonly Object s_debuggerOutputLock = new Object();

        /// <summary>
        /// How many bytes of a dump an entry shows.
        /// </summary>
        private static uint s_displayingDumpDataBytes = 256;

        private static String s_serverAddress;
        private static ushort s_serverPort;
        private static bool s_autoConnection = false;
        private static uint s_autoConnectionPeriod;

        private static IntPtr NewLogDescriptor(String name) {
            return new IntPtr(CVLog.Construct((CVLog*)NativeHeap.New(sizeof(CVLog)), 0, name));
        }

        public static IntPtr VLogGetDefaultLogDescriptor() {
            return s_defaultLogDescriptor;
        }

        public static IntPtr VLogGetStartupLogDescriptor() {
            return s_startupLogDescriptor;
        }

        public static uint VLogGetLoggerMask(IntPtr logDescriptor) {
            return ((CVLog*)logDescriptor)->m_options;
        }

        public static void VLogSetLoggerMask(IntPtr logDescriptor, uint mask) {
            ((CVLog*)logDescriptor)->m_options = mask;
        }

        /// <summary>
        /// An entry is visible when its logger has an output. No level or ID filter is set
        /// anywhere, so the level and ID do not hide an entry.
        /// </summary>
        public static bool VLogIsVisibleMessage(IntPtr logDescriptor, VLogLevel level, uint messageID) {
            return 0 != (VLogGetLoggerMask(logDescriptor) & OutputBits);
        }

        public static void VLogSetDisplayingDumpDataBytes(uint length) {
            s_displayingDumpDataBytes = length;
        }

        /// <summary>
        /// Keeps the address and port of the VLog server. The address is copied, as the caller
        /// frees it on return.
        /// </summary>
        public static void VLogSetVLogServerAddress(char* address, ushort port) {
            s_serverAddress = new String(address);
            s_serverPort = port;
        }

        public static void VLogSetVLogAutoConnection(bool enableAutoConnection, uint connectionPeriod) {
            s_autoConnection = enableAutoConnection;
            s_autoConnectionPeriod = connectionPeriod;
        }

        public static void VLogAcquireConsoleLock(IntPtr logDescriptor) {
            Monitor.Enter(s_consoleLock);
        }

        public static void VLogReleaseConsoleLock(IntPtr logDescriptor) {
            Monitor.Exit(s_consoleLock);
        }

        public static void VLogAcquireDebuggerOutputWindowLock(IntPtr logDescriptor) {
            Monitor.Enter(s_debuggerOutputLock);
        }

        public static void VLogReleaseDebuggerOutputWindowLock(IntPtr logDescriptor) {
            Monitor.Exit(s_debuggerOutputLock);
        }

        /// <summary>
        /// Builds the entry and writes it to the outputs of its logger and to the debugger output.
        /// </summary>
        /// <returns>The entry's text</returns>
        public static String VLogSendLog(IntPtr logDescriptor, VLogLevel level, uint messageID, String message,
                                         uint dumpLen, Byte[] dumpData, bool screen, String stackText) {
            CVLog* logger = (CVLog*)logDescriptor;
            String loggerName = logger->Name;
            StringBuilder entry = new StringBuilder();
            entry.AppendFormat("[{0}] ID {1} {2}: {3}", LevelName(level), messageID, loggerName, message);
            if (null != dumpData) {
                uint shownBytes = Math.Min(Math.Min(dumpLen, (uint)dumpData.Length), s_displayingDumpDataBytes);
                entry.AppendLine().AppendFormat("  dump {0} bytes:", dumpLen);
                for (uint i = 0; i < shownBytes; i++) {
                    entry.AppendFormat(" {0:X2}", dumpData[i]);
                }
            }
            if (screen) {
                // There is no screen device to capture; the entry records that one was asked for.
                entry.AppendLine().Append("  screen capture requested (not captured)");
            }
            if (null != stackText) {
                entry.AppendLine().Append(stackText);
            }
            String text = entry.ToString();

            uint options = logger->m_options;
            if (0 != (options & (uint)VLogLogger.VLOG_LOGGER_CONSOLE)) {
                lock (s_consoleLock) {
                    Console.Out.WriteLine(text);
                }
            }
            if (0 != (options & (uint)VLogLogger.VLOG_LOGGER_EVENTLOG)) {
                EventLog.WriteEntry("VLog", text);
            }
            lock (s_debuggerOutputLock) {
                Debugger.Log((int)level, loggerName, text + Environment.NewLine);
            }
            return text;
        }

        private static String LevelName(VLogLevel level) {
            switch (level) {
                case VLogLevel.Trace: return "TRACE";
                case VLogLevel.Debug: return "DEBUG";
                case VLogLevel.Info: return "INFO";
                case VLogLevel.Warn: return "WARN";
                case VLogLevel.Error: return "ERROR";
                case VLogLevel.Fatal: return "FATAL";
                case VLogLevel.VLOG_LEVEL_ASSERT: return "ASSERT";
                default: return ((int)level).ToString();
            }
        }
    }
}
