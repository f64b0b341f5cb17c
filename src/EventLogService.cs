/*
 * Writes diagnostic entries to the Windows event log under a configurable source, and does nothing
 * on other operating systems. GetEventSource is the single place that opens a log: it checks the
 * IsUseEvtLog switch, registers the source if it is missing, and returns a new EventLog that each
 * writer disposes. Writers swallow exceptions, and a failure while opening or writing turns
 * IsUseEvtLog off, so later calls skip the log until something sets the switch again.
 * Unhandled-exception reporting passes forceLog, so it is tried even when the switch is off.
 */
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using System;
    using System.Runtime;

    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;

    public static class EventLogService
    {
        /// <summary>
        /// This is the OS event log name.
        /// </summary>
        public static string EvtLogName { get; } = "Application";

        /// <summary>
        /// Event Publish switch.  If the event log has been destroyed or disconnected.  otherwise the windows application will crashed.
        /// </summary>
        public static bool IsUseEvtLog { get; set; } = false;

        /// <summary>
        /// This is the windows event log source name.
        /// </summary>
        public static string EvtSourceName { get; set; } = "Application";

        /// <summary>
        /// Serializes source registration and log creation across threads; it is taken only inside
        /// GetEventSource.
        /// </summary>
        private static readonly object _evtLock = new();

        public static System.Diagnostics.EventLog GetEventSource(string source, string log, bool forceLog = false)
        {
            if (!IsWindows())
            {
                return null;
            }
            lock (_evtLock)
            {
                try
                {
                    // When the switch is off, null is returned unless forceLog is true, and every
                    // caller treats null as "skip writing".
                    if (!IsUseEvtLog && !forceLog)
                    {
                        return null;
                    }
                    // Checking first means the source is registered only once, on the first call
                    // that finds it missing.
                    if (!System.Diagnostics.EventLog.SourceExists(source))
                    {
                        System.Diagnostics.EventLog.CreateEventSource(source, log);
                    }

                    // A new EventLog instance is returned on every call, and callers here dispose
                    // it.
                    return new System.Diagnostics.EventLog(log)
                    {
                        Source = source
                    };
                }
                catch (Exception)
                {
                    IsUseEvtLog = false;   // Server is no longer available, don't keep looking for it.
                    return null;
                }
            }
        }

        public static void CriticalWriteFailedLog(RemoteServiceException ex, Exception originalException)
        {
            if (!IsWindows())
            {
                return;
            }

            try
            {
                // No forceLog here, so this message is dropped while IsUseEvtLog is false.
                using var log = GetEventSource(EvtSourceName, EvtLogName);
                if (log == null)
                {
                    return;
                }
                // The event id comes from LogServiceFailure and the category is fixed at 99, the
                // same values as the DTO overload below.
                log.WriteEntry($"Failed to send message to log service{Environment.NewLine}{ex}{Environment.NewLine}Original Message{originalException}", System.Diagnostics.EventLogEntryType.Error, (int)HHLPSSEventIds.LogServiceFailure, 99);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the overload above, for an original exception already carried as a DTO; its
        /// string form goes into the message.
        /// </summary>
        public static void CriticalWriteFailedLog(RemoteServiceException ex, SerializableExceptionDTO originalException)
        {
            if (!IsWindows())
            {
                return;
            }

            try
            {
                using var log = GetEventSource(EvtSourceName, EvtLogName);
                if (log == null)
                {
                    return;
                }
                log.WriteEntry($"Failed to send message to log service{Environment.NewLine}{ex}{Environment.NewLine}Original Message{originalException}", System.Diagnostics.EventLogEntryType.Error, (int)HHLPSSEventIds.LogServiceFailure, 99);
            }
            catch
            {
            }
        }

        public static void CriticalWriteUnhandled(Exception ex)
        {
            if (!IsWindows())
            {
                return;
            }

            // forceLog is true here, so the entry is attempted even when IsUseEvtLog is false; the
            // command line is included to tell which process terminated.
            try
            {
                using System.Diagnostics.EventLog log = GetEventSource(EvtSourceName, EvtLogName, true);
                if (log == null)
                {
                    return;
                }

                log.WriteEntry($"Unhandled exception. Terminating application {Environment.CommandLine}{Environment.NewLine}{ex}", System.Diagnostics.EventLogEntryType.Error, (int)HHLPSSEventIds.UnhandledException, 99);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Writes to a log the caller already opened and still owns; a null log means the source
        /// was unavailable and the call returns quietly. A write failure switches IsUseEvtLog off
        /// instead of throwing.
        /// </summary>
        public static void WriteLog(System.Diagnostics.EventLog log, string msg, Severity severity, int id, short category)
        {
            if (IsWindows())
            {

                if (log == null)
                {
                    return;
                }
                try
                {
                   log.WriteEntry(msg, Convert(severity), id, category);
                }
                catch
                {
                    IsUseEvtLog = false;   // Server is no longer available, don't keep looking for it.
                }
            }            
        }

        private static bool IsWindows()
        {
#pragma warning disable CA1416
            return System.OperatingSystem.IsWindows();
#pragma warning restore CA1416
        }

        /// <summary>
        /// Opens, writes and disposes in one step; if GetEventSource returns null, the inner
        /// WriteLog returns without writing.
        /// </summary>
        public static void WriteLog(SerializableExceptionDTO ex, Severity severity, int id, short category)
        {
            using var log = EventLogService.GetEventSource(EvtSourceName, EvtLogName);
            WriteLog(log, $"{ex}", severity, id, category);
        }

        /// <summary>
        /// High and Critical map to Error, Medium to Warning, and any other value falls through to
        /// Information.
        /// </summary>
        public static System.Diagnostics.EventLogEntryType Convert(Severity severity)
        {
            switch(severity)
            {
                case Severity.High:
                case Severity.Critical:
                    return System.Diagnostics.EventLogEntryType.Error;
                case Severity.Medium:
                return System.Diagnostics.EventLogEntryType.Warning;
                default:
                     return System.Diagnostics.EventLogEntryType.Information;
            }
        }
    }
}
