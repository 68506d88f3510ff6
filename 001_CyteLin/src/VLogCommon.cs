using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;

namespace CyteLin {
    /// <summary>
    /// VLog initialization configuration class
    /// </summary>
    public sealed class VLogCommon
    {
        /// <summary>
        /// Constructor
        /// </summary>
        static VLogCommon()
        {
            // Runs the string formatting once before any configuration call reaches the native
            // side.
            VLogInterface.ForClearingSystemErrorCode10041008("Dummy For clearing String handling Error code {0}", 1);
        }

        /// <summary>
        /// To set the address and port of the VLog server.
        /// </summary>
        /// <param name="address">VLog server's IP address</param>
        /// <param name="port">VLog server's port number</param>
        /// <remarks>
        /// When the power of VLog is turned on, the address and port number no way of knowing the VLog 
        /// Server. When VLog is activated, you must specify an IP address & port number to know to communicate 
        /// with the VLog Server. If this function is not called, will attempt to connect VLog Server 
        /// unconditionally.
        /// </remarks>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public static void SetVLogServerAddress(String address, ushort port)
        {
            // Calls are compiled out unless DEBUG, VLOG or TRACE is defined for the calling code,
            // so a release build without these symbols never sets the address.
            VLogInterface.SetVLogServerAddress(address, port);
        }

        /// <summary>
        /// Whether the VLog be connected it the VLog server for periodcally 
        /// Because it can not ensure that the VLog server's idle UM machine is available all the time, 
        /// by using this function, you can always search for valid UM machine. Use this function when the VLog is initialized. 
        /// If this feature is disabled, you must reload the VLog da using VLogReconnect function. If enabled, 
        /// every 'connectionPeriod' the connection with VLog server is automatically made. But in this case 
        /// the the VLog functions calls get bit slower because it ckecks the connection for periodically.
        /// (It checks the connection first and the it cals VLog APIs)
        /// </summary>
        /// <param name="enableAutoConnection">true, to allow to reconnect to local-host automatically after the VLog server bound. If false, to VLog should the local-host any attempt to connect of the do not allow.</param>
        /// <param name="connectionPeriod">set the periodcally connection to the VLog server	Unit: msec </param>
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        [Conditional("DEBUG")]
        public static void SetVLogAutoConnection([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] Boolean enableAutoConnection, uint connectionPeriod) {            
            // Removed from calling code unless TRACE, VLOG or DEBUG is defined, like every setter
            // in this class.
            VLogInterface.SetVLogAutoConnection(enableAutoConnection, connectionPeriod);
        }

        /// <summary>
        /// Set the length of the dump display 
        /// Since the dump contains so much information that you can not all display. Therefore, 
        /// the range of the display set to the VLog with. You can change the range of the display which a set-by is called in the 
        /// range of the display at an arbitrary change.
        /// </summary>
        /// <param name="length">Display-Length</param>
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public static void SetDisplayingDumpDataBytes(uint length) {
            // The length is forwarded unchecked to the native side.
            VLogInterface.SetDisplayingDumpDataBytes(length);
        }
        /// <summary>
        /// To set the memos into Windows event log
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("VLOG")]
        [Conditional("TRACE")]
        public static void EnableDefaultLoggingIntoWindowsEvent([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool enableLogging) {
            // Affects both the default and startup descriptors.
            VLogInterface.EnableDefaultLoggingIntoWindowsEvent(enableLogging);
        }

        /// <summary>
        /// To set the memos into Windows console
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        [Conditional("VLOG")]
        public static void EnableDefaultLoggingIntoConsole([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool enableLogging) {
            // Affects both the default and startup descriptors.
            VLogInterface.EnableDefaultLoggingIntoConsole(enableLogging);
        }
    }
}
