/*
 * Exposes the alert email operation of IAlertEmailService through the DynamicProxy base, so
 * callers can hold this class as the service interface.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Alerts;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.Alerts
{
    public class AlertEmailProxy : DynamicProxy<IAlertEmailService>, IAlertEmailService, IBaseService
    {
        public AlertEmailProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        /// <summary>
        /// Gives PerformAction a lambda that calls the same operation on the service instance it
        /// supplies, and returns that Response as is.
        /// </summary>
        public Response SendUnemailedAlerts() => PerformAction(svc => svc.SendUnemailedAlerts());
    }
}
