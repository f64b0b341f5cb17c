/*
 * Declares the WCF get and save pair for the other potential sources investigated in one clinical
 * case. The save takes the DTO and answers a Response of the same type, and the get reads it by
 * case identifier.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that OtherPotentialSourcesServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("OtherPotentialSourcesService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IOtherPotentialSourcesService : IBaseService
    {
        [OperationContract]
        Response<OtherPotentialSourcesInvestigatedDTO> GetOtherPotentialSourcesInvestigated(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<OtherPotentialSourcesInvestigatedDTO> SaveOtherPotentialSourcesInvestigated(OtherPotentialSourcesInvestigatedDTO info);
    }
}
