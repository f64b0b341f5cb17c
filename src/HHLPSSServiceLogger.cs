/*
 * Connects Microsoft.Extensions.Logging to a remote logging service. The provider creates one
 * logger per category name and caches it, and each logger formats an entry, maps its level to a
 * remote severity and sends it through the shared IRemoteLoggerService. The provider also follows
 * option changes from an IOptionsMonitor until it is disposed.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Concurrent;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class HHLPSSLogger : ILogger
    {
        public IRemoteLoggerService LoggerProxy { get; }
        public string Name { get; }
        private Func<HHLPSSLoggerOptions> GetConfig { get; }

        public HHLPSSLogger(IRemoteLoggerService loggerProxy, string name, Func<HHLPSSLoggerOptions> getCfg)
        {
            this.Name = name;
            this.LoggerProxy = loggerProxy;
            this.GetConfig = getCfg;
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        /// <summary>
        /// Every level except None counts as enabled, so Trace and Debug entries are sent as well.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel != LogLevel.None;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            // The level is left-aligned in a 12-character field, so Warning gets five trailing
            // spaces; the formatter supplies the message text.
            var messageStr = $"[{eventId:3}: {logLevel,-12}] {Name} - {formatter(state, exception)} ";
            Severity severity;
            switch (logLevel)
            {
                // Trace and Debug both map to Debug; None never reaches here, and any other value
                // falls to the default of Debug.
                case LogLevel.Trace:
                case LogLevel.Debug:
                    severity = Severity.Debug;
                    break;
                case LogLevel.Information:
                    severity = Severity.Informational;
                    break;
                case LogLevel.Warning:
                    severity = Severity.Warning;
                    break;
                case LogLevel.Error:
                    severity = Severity.Error;
                    break;
                case LogLevel.Critical:
                    severity = Severity.Critical;
                    break;
                default:
                    severity = Severity.Debug;
                    break;
            }

            var req = new LogRequestMessage
            {
                Message = messageStr,
                Severity = severity,
                SourceName = Name,
                EventId = eventId.Id,
                Category = 0
            };
            // The call is synchronous and made once per entry; a failed response is written to the
            // console rather than thrown.
            var resp = this.LoggerProxy.LogMessage(req);
            if (!resp.IsSuccess)
            {
                Console.WriteLine("Remote logging error: " + resp.ErrorMessage);
            }
        }
    }

    [ProviderAlias("HHLPSSLogger")]
    public class HHLPSSRemoteLoggerProvider : ILoggerProvider
    {
        public HHLPSSLoggerOptions Options { get; private set; }
        private IDisposable _cfgChangeToken { get; }
        private IRemoteLoggerService Proxy { get;  }
        /// <summary>
        /// Case-insensitive keys mean the categories "App" and "app" share one logger.
        /// </summary>
        private ConcurrentDictionary<string, HHLPSSLogger> Loggers { get; } = new ConcurrentDictionary<string, HHLPSSLogger>(StringComparer.OrdinalIgnoreCase);

        public HHLPSSRemoteLoggerProvider(IOptionsMonitor<HHLPSSLoggerOptions> cfg, IRemoteLoggerService proxy)
        {
            this.Options = cfg.CurrentValue;
            // Keeps Options current when configuration changes; the returned token is disposed in
            // Dispose to stop these updates.
            this._cfgChangeToken = cfg.OnChange(u => this.Options = u);
            this.Proxy = proxy;
        }

        
        public void Dispose()
        {
            this._cfgChangeToken.Dispose();
        }

        public ILogger CreateLogger(string categoryName)
        {
            // GetOrAdd may run the factory more than once under a race, but only one logger is
            // stored; each receives a delegate that reads the provider's Options at call time, not
            // a copy.
            return this.Loggers.GetOrAdd(categoryName, name => new HHLPSSLogger(this.Proxy, name, () => this.Options));
        }
    }

    public class HHLPSSLoggerOptions
    {
        public HHLPSSLoggerOptions()
        {
            
        }
    }
}
