using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HHLPSSSupportServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSSupportService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSSupportService : IBaseService
    {
        [OperationContract]
        Response<string> GetHHLPSSVersion();
    }
}
