using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Alerts
{
    /// <summary>
    /// The operations that AlertEmailProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("AlertEmailService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IAlertEmailService : IBaseService
    {
        [OperationContract]
        Response SendUnemailedAlerts();
    }
}
