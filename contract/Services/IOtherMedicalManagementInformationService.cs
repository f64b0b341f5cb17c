/*
 * Declares WCF save and get pairs for three parts of a clinical case: health insurance, health
 * status and case provider information. Each save takes the DTO and answers a Response of that
 * same type, and each get reads it by the case identifier.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that OtherMedicalManagementInformationServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("OtherMedicalManagementInformationService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IOtherMedicalManagementInformationService : IBaseService
    {
        [OperationContract]
        Response<HealthInsuranceInformationDTO> SaveHealthInsuranceInformation(HealthInsuranceInformationDTO healthInsuranceInformationDTO);

        [OperationContract]
        Response<HealthInsuranceInformationDTO> GetHealthInsuranceInformation(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<HealthStatusDTO> SaveHealthStatus(HealthStatusDTO healthStatusDTO);

        [OperationContract]
        Response<HealthStatusDTO> GetHealthStatus(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<CaseProviderInformationDTO> SaveCaseProviderInformation(CaseProviderInformationDTO providerInformationInfo);

        /// <summary>
        /// The only getter here whose case identifier is nullable, so callers may send null; the
        /// other getters require a value.
        /// </summary>
        [OperationContract]
        Response<CaseProviderInformationDTO> GetCaseProviderInformation(int? clinicalPublicHealthCaseIdentifier);
    }
}
