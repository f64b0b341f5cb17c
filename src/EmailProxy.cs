/*
 * Client-side proxy for IEmailService that forwards send requests through the inherited
 * PerformAction. If the call throws, the exception is logged through the injected logger and
 * returned as a failed Response instead of being rethrown.
 */
using System;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Email;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;


namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class EmailProxy : ServiceFactory.DynamicProxy<IEmailService>, IEmailService
    {

        /// <summary>
        /// The logger this instance writes its failures to.
        /// </summary>
        private IRemoteLoggerService LoggerProxy;

        /// <summary>
        /// SendEmail uses the stored logger only when the remote call throws.
        /// </summary>
        public EmailProxy(IRemoteLoggerService logger,DefaultBindings bindings) : base(false, bindings)
        {
            LoggerProxy = logger;
        }


        public Response SendEmail(EmailRequest req)
        {
            var rtnResponse = new Response();

            try
            {
                // The caller receives the remote result, failed or not.
                rtnResponse = PerformAction(svc => svc.SendEmail(req));
            }
            catch (Exception e)
            {
                LoggerProxy.LogMessage(this, $"Email Service Proxy failed on Send command due to {e}", Severity.Error);
                // Marks the Response created before the try as failed with the exception message,
                // so the caller still gets a Response.
                rtnResponse.PerformError(e.Message);
            }

            return rtnResponse;
        }


    }
}
