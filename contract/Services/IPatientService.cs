/*
 * Declares the WCF operations behind patient entry: name suggestions, provider, lab and
 * organization lists, duplicate checks, and saving and holding a patient. The duplicate checks and
 * the save take the same PatientInfoDTO, so one filled-in patient serves for both the checks and
 * the save.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Patients;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that PatientProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("PatientService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IPatientService : IBaseService
    {
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveLastNameList(GetPredictiveListRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveFirstNameList(GetPredictiveListRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveMiddleNameList(GetPredictiveListRequest req);

        /// <summary>
        /// The provider list takes its exclusion group in a SimpleRequest; ContractStandIn unwraps
        /// such a request and treats its Value as the argument.
        /// </summary>
        [OperationContract]
        ResponseList<ProviderNameDTO> GetProviderList(SimpleRequest<int> excludeGroupParameter);

        [OperationContract]
        ResponseList<LabDTO> GetLabList();

        [OperationContract]
        ResponseList<DedupPatientDTO> GetDedupPatient(PatientInfoDTO patientInfo);

        [OperationContract]
        ResponseList<DedupBloodDTO> GetDedupBlood(PatientInfoDTO patientInfo);

        [OperationContract]
        Response<int> SavePatient(PatientInfoDTO patientInfo);

        /// <summary>
        /// Answers a nullable int, so a successful response may carry no value.
        /// </summary>
        [OperationContract]
        Response<int?> HoldPatient(HoldPatientRequest req);

        [OperationContract]
        ResponseList<RecordOrgDTO> GetOrgList();
    }
}
