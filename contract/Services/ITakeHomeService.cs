/*
 * Declares the WCF get and save pair for a clinical case's take-home DTO: the get reads it by case
 * identifier, and the save answers a Response of the same DTO type.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that TakeHomeServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("TakeHomeService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ITakeHomeService : IBaseService
    {
        [OperationContract]
        Response<TakeHomeDTO> GetTakeHomeDTO(int clinicalCaseIdentifier);

        [OperationContract]
        Response<TakeHomeDTO> SaveTakeHome(TakeHomeDTO takeHomeDTO);
    }
}
