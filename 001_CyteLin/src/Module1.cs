using System;

namespace CyteLin {
    /// <summary>
    /// Module functions that VLog calls: the default log descriptor and the visibility check.
    /// </summary>
    internal static class Module1 {
        /// <summary>
        /// The default log descriptor.
        /// </summary>
        public static IntPtr hp() {
            return VLogNativeDLL.VLogGetDefaultLogDescriptor();
        }

        /// <summary>
        /// Whether an entry of this level and ID on this descriptor would reach an output.
        /// </summary>
        public static bool hq(IntPtr logDescriptor, VLogLevel level, uint messageID) {
            return VLogNativeDLL.VLogIsVisibleMessage(logDescriptor, level, messageID);
        }

        public static IntPtr hl() {
            return hp();
        }

        public static bool hm(IntPtr logDescriptor, VLogLevel level, uint messageID) {
            return hq(logDescriptor, level, messageID);
        }
    }
}
