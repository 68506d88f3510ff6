using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CyteLin {
    /// <summary>
    /// The native logging core: the log descriptors and their output bits, the visibility check,
    /// the locks, the connection to the VLog server, and the send function that writes each entry
    /// to its outputs.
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

        /// <summary>
        /// Held while the server connection is used or changed.
        /// </summary>
        private static readonly Object s_serverLock = new Object();
        private static String s_serverAddress;
        private static ushort s_serverPort;
        /// <summary>
        /// The connection to the VLog server, null while not connected.
        /// </summary>
        private static TcpClient s_server;
        private static bool s_autoConnection = false;
        private static uint s_autoConnectionPeriod;
        /// <summary>
        /// Time since the last try to connect.
        /// </summary>
        private static readonly Stopwatch s_sinceConnectionTry = new Stopwatch();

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
        /// An entry is visible when its logger has an output or the VLog server is connected. No
        /// level or ID filter is set anywhere, so the level and ID do not hide an entry.
        /// </summary>
        public static bool VLogIsVisibleMessage(IntPtr logDescriptor, VLogLevel level, uint messageID) {
            // The server comes first, so that auto connection tries again even while the
            // console or the event log is on.
            return IsServerConnected() || 0 != (VLogGetLoggerMask(logDescriptor) & OutputBits);
        }

        public static void VLogSetDisplayingDumpDataBytes(uint length) {
            s_displayingDumpDataBytes = length;
        }

        /// <summary>
        /// Keeps the address and port of the VLog server and connects to it. The address is
        /// copied, as the caller frees it on return.
        /// </summary>
        public static void VLogSetVLogServerAddress(char* address, ushort port) {
            lock (s_serverLock) {
                s_serverAddress = new String(address);
                s_serverPort = port;
                ConnectToServer();
            }
        }

        /// <summary>
        /// While enabled and not connected, a visibility check connects again once
        /// connectionPeriod milliseconds have passed since the last try.
        /// </summary>
        public static void VLogSetVLogAutoConnection(bool enableAutoConnection, uint connectionPeriod) {
            lock (s_serverLock) {
                s_autoConnection = enableAutoConnection;
                s_autoConnectionPeriod = connectionPeriod;
            }
        }

        private static bool IsServerConnected() {
            lock (s_serverLock) {
                if (null == s_server && s_autoConnection && null != s_serverAddress &&
                    s_sinceConnectionTry.ElapsedMilliseconds >= s_autoConnectionPeriod) {
                    ConnectToServer();
                }
                return null != s_server;
            }
        }

        /// <summary>
        /// Drops the connection there is and connects to the VLog server. The connect or its
        /// failure is logged through the startup descriptor.
        /// </summary>
        private static void ConnectToServer() {
            DropServer();
            s_sinceConnectionTry.Restart();
            TcpClient client = new TcpClient();
            try {
                client.Connect(s_serverAddress, s_serverPort);
                s_server = client;
                VLogSendLog(s_startupLogDescriptor, VLogLevel.Info, 0,
                            String.Format("connected to the VLog server {0}:{1}", s_serverAddress, s_serverPort), 0, null, false, null);
            } catch (SocketException e) {
                client.Close();
                VLogSendLog(s_startupLogDescriptor, VLogLevel.Warn, 0,
                            String.Format("cannot connect to the VLog server {0}:{1}: {2}", s_serverAddress, s_serverPort, e.Message), 0, null, false, null);
            }
        }

        private static void DropServer() {
            if (null != s_server) {
                s_server.Close();
                s_server = null;
            }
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
            lock (s_serverLock) {
                if (null != s_server) {
                    byte[] line = Encoding.UTF8.GetBytes(text + "\n");
                    try {
                        s_server.GetStream().Write(line, 0, line.Length);
                    } catch (Exception e) when (e is IOException || e is InvalidOperationException) {
                        DropServer();
                    }
                }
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
