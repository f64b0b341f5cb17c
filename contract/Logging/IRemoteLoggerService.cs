using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The remote logging service, reached over WCF through LoggerProxy and over gRPC by every
    /// kind of consumer; each operation takes one request message.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("RemoteLoggerService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    [HHLPSSgRPCService(ServiceConsumedBy.All)]
    public interface IRemoteLoggerService : IBaseService
    {
        [OperationContract]
        Response Log(LogRequestException req);

        [OperationContract]
        Response LogMessage(LogRequestMessage req);
    }

    public static class RemoteLoggerServiceExtensions
    {
        /// <summary>
        /// Logs a plain message on behalf of source, named by its type.
        /// </summary>
        public static Response LogMessage(this IRemoteLoggerService svc, object source, string message, Severity severity)
        {
            return svc.LogMessage(new LogRequestMessage
            {
                Message = message,
                Severity = severity,
                SourceName = source?.GetType().Name
            });
        }
    }
}
