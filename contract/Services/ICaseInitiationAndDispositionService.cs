/*
 * Declares the WCF contract for opening and closing clinical cases: blood lead results for a case,
 * initiation and disposition events, and disposition history, published through
 * HHLPSSServiceContract as CaseInitiationAndDispositionService.svc. Each save takes the event DTO
 * plus the case identifier and returns the event DTO.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that CaseInitiationAndDispositionServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("CaseInitiationAndDispositionService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ICaseInitiationAndDispositionService : IBaseService
    {
        /// <summary>
        /// The case identifier is nullable here and in the next call, so a call without a case is
        /// representable in the contract.
        /// </summary>
        [OperationContract]
        ResponseList<BloodObservationEventListItemDTO> GetBloodLeadResultsForPublicHealthCase(int? caseIdentifier);

        [OperationContract]
        ResponseList<BloodObservationEventListItemDTO> GetBloodLeadOnlyResultsForPublicHealthCase(int? caseIdentifier);

        [OperationContract]
        Response<CaseDispositionEventDTO> GetCaseDisposition(int clinicalPublicHealthCaseIdentifier);

        /// <summary>
        /// Keyed by a person identifier rather than a case identifier, and
        /// GetCaseOpeningCandidateBloodLeads below by a nullable patient identifier.
        /// </summary>
        [OperationContract]
        ResponseList<CaseHistoryDTO> GetCaseDispositionHistory(int personIdentifier);

        [OperationContract]
        Response<CaseDispositionEventDTO> SaveCaseDisposition(CaseDispositionEventDTO info, int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<CaseInitiationEventDTO> GetCaseInitiation(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        ResponseList<BloodObservationEventListItemDTO> GetCaseOpeningCandidateBloodLeads(int? patientIdentifier);

        [OperationContract]
        Response<CaseInitiationEventDTO> SaveCaseInitiation(CaseInitiationEventDTO info, int clinicalPublicHealthCaseIdentifier);
    }
}
