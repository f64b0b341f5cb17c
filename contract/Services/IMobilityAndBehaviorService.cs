/*
 * Declares the WCF operations that save and read the mobility and behavior DTO of one clinical
 * case, plus a test operation.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that MobilityAndBehaviorServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MobilityAndBehaviorService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IMobilityAndBehaviorService : IBaseService
    {
        [OperationContract]
        Response<MobilityAndBehaviorDTO> SaveMobilityAndBehavior(MobilityAndBehaviorDTO mobilityAndBehaviorDTO);

        [OperationContract]
        Response<MobilityAndBehaviorDTO> GetMobilityAndBehavior(int clinicalPublicHealthCaseIdentifier);

        /// <summary>
        /// Returns the bare DTO with no Response around it; ContractStandIn finds no DTO among the
        /// arguments and answers a newly created empty one.
        /// </summary>
        [OperationContract]
        MobilityAndBehaviorDTO TestCreateMobilityAndBehavior(int clinicalPublicHealthCaseIdentifier);
    }
}
