namespace CyteLin {
    /// <summary>
    /// VLog message levels. The files name each level in several ways; every name of a level
    /// stands for the same code.
    /// </summary>
    internal enum VLogLevel {
        Trace = 0x01,
        Debug = 0x02,
        Info  = 0x04,
        Warn  = 0x08,
        Error = 0x10,
        Fatal = 0x20,

        eTrace = Trace,
        eDebug = Debug,
        eInfo  = Info,
        eWarn  = Warn,
        eError = Error,
        eFatal = Fatal,

        VLL_TRACE = Trace,
        VLL_DEBUG = Debug,
        VLL_INFO  = Info,
        VLL_WARN  = Warn,
        VLL_ERROR = Error,
        VLL_FATAL = Fatal,

        VLOG_LEVEL_TRACE  = Trace,
        VLOG_LEVEL_DEBUG  = Debug,
        VLOG_LEVEL_ASSERT = 0x40
    }

    /// <summary>
    /// Source of a message handed to the native logging core.
    /// </summary>
    internal enum VLogType {
        DotNet = 2
    }

    /// <summary>
    /// Source of a message, as VLogger names it.
    /// </summary>
    internal enum VLogSources {
        eDotNet = (int)VLogType.DotNet
    }

    /// <summary>
    /// Source of a message, as part 2's VLogger names it.
    /// </summary>
    internal enum VLogMessageType {
        VMT_TEXT = (int)VLogType.DotNet
    }

    /// <summary>
    /// Source of a message, as VTrace and the trace listener name it.
    /// </summary>
    internal enum VLogLoggingMechanism {
        LoggingAsIs = (int)VLogType.DotNet
    }

    /// <summary>
    /// Output bits of a logger.
    /// </summary>
    internal enum VLogLogger {
        VLOG_LOGGER_CONSOLE  = 1,
        VLOG_LOGGER_EVENTLOG = 4
    }

    /// <summary>
    /// Output bits of a logger, as part 2's VLogger names them.
    /// </summary>
    internal enum VLogOption {
        VLO_LOG_TO_CONSOLE       = (int)VLogLogger.VLOG_LOGGER_CONSOLE,
        VLO_LOG_TO_WINDOWS_EVENT = (int)VLogLogger.VLOG_LOGGER_EVENTLOG
    }
}
