/*
 * Declares the WCF contract for checking on a file by its int id, returning a status string or a
 * completion flag, published through HHLPSSServiceContract as ELRProgressService.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that ELRProgressServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("ELRProgressService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IELRProgressService : IBaseService
    {
        [OperationContract]
        Response<string> getStatus(int fileID);

        [OperationContract]
        Response<bool> checkCompletion(int fileID);
    }
}
