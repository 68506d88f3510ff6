using System;
using System.Collections.Generic;

namespace CyteLin {
    /// <summary>
    /// The native logger object of the logging core. It lives in unmanaged memory and takes 8
    /// bytes: the output bits and the key under which the logger's name is kept.
    /// </summary>
    internal unsafe struct CVLog {
        /// <summary>
        /// Output bits (VLogLogger) of this logger.
        /// </summary>
        public uint m_options;

        /// <summary>
        /// Key of this logger's name in s_names.
        /// </summary>
        private int m_nameKey;

        /// <summary>
        /// Names of the open loggers, by key.
        /// </summary>
        private static readonly Dictionary<int, String> s_names = new Dictionary<int, String>();

        /// <summary>
        /// Last key given out.
        /// </summary>
        private static int s_lastNameKey = 0;

        /// <summary>
        /// Builds a logger in the given memory with the given output bits and name.
        /// </summary>
        internal static CVLog* Construct(CVLog* logger, uint options, String name) {
            logger->m_options = options;
            lock (s_names) {
                logger->m_nameKey = ++s_lastNameKey;
                s_names[logger->m_nameKey] = name;
            }
            return logger;
        }

        /// <summary>
        /// Builds a logger in the given memory: it takes the default descriptor's output bits and
        /// the name VLogger.
        /// </summary>
        public static CVLog* Construct(CVLog* logger) {
            return Construct(logger, VLogNativeDLL.VLogGetLoggerMask(VLogNativeDLL.VLogGetDefaultLogDescriptor()), "VLogger");
        }

        /// <summary>
        /// Creates a logger on the native heap.
        /// </summary>
        public static CVLog* Create() {
            return Construct((CVLog*)NativeHeap.New(sizeof(CVLog)));
        }

        /// <summary>
        /// Frees a logger made by Create.
        /// </summary>
        public static void Delete(CVLog* logger) {
            NativeHeap.Delete(logger);
        }

        /// <summary>
        /// Whether an entry of this level and ID would reach an output.
        /// </summary>
        public bool ChkLogState(VLogLevel level, uint messageID) {
            fixed (CVLog* self = &this) {
                return VLogNativeDLL.VLogIsVisibleMessage(new IntPtr(self), level, messageID);
            }
        }

        public static bool IsLogLevelOn(CVLog* logger, VLogLevel level, uint messageID) {
            return logger->ChkLogState(level, messageID);
        }

        /// <summary>
        /// Lets the logger's name go.
        /// </summary>
        public void Close() {
            lock (s_names) {
                s_names.Remove(m_nameKey);
            }
        }

        public void CloseLogger() {
            Close();
        }

        public uint GetLoggingState() {
            return m_options;
        }

        public void SetLoggingState(uint options) {
            m_options = options;
        }

        /// <summary>
        /// The name that this logger's entries carry.
        /// </summary>
        internal String Name {
            get { lock (s_names) { return s_names[m_nameKey]; } }
            set { lock (s_names) { s_names[m_nameKey] = value; } }
        }
    }

    /// <summary>
    /// The native heap, on which the loggers live.
    /// </summary>
    internal static unsafe class NativeHeap {
        public static void* New(int size) {
            return System.Runtime.InteropServices.Marshal.AllocHGlobal(size).ToPointer();
        }

        public static void Delete(void* block) {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new IntPtr(block));
        }
    }
}
