// Stand-in for the remote logging service over gRPC, which can't be had here: it prints each
// entry it receives and answers success.
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging;

namespace StandIn
{
    public class RemoteLoggerStandIn : IRemoteLoggerService
    {
        readonly StandInHost _host;

        public RemoteLoggerStandIn(StandInHost host)
        {
            _host = host;
        }

        public Response Log(LogRequestException req) => Receive(nameof(Log), req.Exception?.Message);

        public Response LogMessage(LogRequestMessage req) => Receive(nameof(LogMessage), req.Severity, req.SourceName, req.Message);

        Response Receive(string operation, params object[] entry) =>
            (Response)_host.Receive("gRPC " + nameof(IRemoteLoggerService), operation, entry, () => ContractStandIn.Answer(typeof(Response), entry));
    }
}
