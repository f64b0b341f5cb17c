/*
 * Sends log requests to a remote logging service through the inherited PerformAction. Any
 * exception from the remote call is recorded through EventLogService and turned into a failure
 * Response, so callers receive a result instead of an exception.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging;
using ProtoBuf.Grpc;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class LoggerProxy : ServiceFactory.DynamicProxy<IRemoteLoggerService>, IRemoteLoggerService
    {
        public LoggerProxy(Contract.Dynamic.DefaultBindings bindings) : base(false, bindings) { }

        public Response Log(LogRequestException req)
            => PerformAction(svc => {
                try
                {
                    return svc.Log(req);
                }
                catch (Exception rse)
                {
                    // Writes the processed remote error together with the exception the request
                    // was meant to log, so that entry is not silently lost.
                    EventLogService.CriticalWriteFailedLog(RemoteServiceException.Process(rse), req.Exception);
                    return Response.CreateFailure(rse.Message);
                }
            });

        public Response LogMessage(LogRequestMessage req)
            => PerformAction(svc => {
                try
                {
                    return svc.LogMessage(req);
                }
                catch (Exception rse)
                {
                    // A message request carries no exception, so one is built from the message
                    // text for the failure record.
                    EventLogService.CriticalWriteFailedLog(RemoteServiceException.Process(rse),
                        new SerializableExceptionDTO(req.Message, null, false));
                    
                    return Response.CreateFailure(rse.Message);
                }
            });
    }
}
