/*
 * Proxy for the other-medical-management contract, covering health insurance, health status and
 * case provider information. Each of the three has a save that takes its DTO and a get that takes
 * a clinical case identifier. Every method forwards through the inherited PerformAction and
 * returns the resulting Response unchanged.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Sealed, unlike the merge-duplicate and mobility proxies, so these forwarding methods cannot
    /// be overridden in a subclass.
    /// </summary>
    public sealed class OtherMedicalManagementInformationServiceProxy : DynamicProxy<IOtherMedicalManagementInformationService>, IOtherMedicalManagementInformationService
    {
        public OtherMedicalManagementInformationServiceProxy(DefaultBindings bindings) : base(false, bindings) { }

        /// <summary>
        /// Each save returns a Response of the same DTO type it was given.
        /// </summary>
        public Response<HealthInsuranceInformationDTO> SaveHealthInsuranceInformation(HealthInsuranceInformationDTO healthInsuranceInformationDTO)
        {
            return PerformAction<Response<HealthInsuranceInformationDTO>>(svc => svc.SaveHealthInsuranceInformation(healthInsuranceInformationDTO));
        }

        public Response<HealthInsuranceInformationDTO> GetHealthInsuranceInformation(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<Response<HealthInsuranceInformationDTO>>(svc => svc.GetHealthInsuranceInformation(clinicalPublicHealthCaseIdentifier));
        }

        public Response<HealthStatusDTO> SaveHealthStatus(HealthStatusDTO healthStatusDTO)
        {
            return PerformAction<Response<HealthStatusDTO>>(svc => svc.SaveHealthStatus(healthStatusDTO));
        }

        public Response<HealthStatusDTO> GetHealthStatus(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<Response<HealthStatusDTO>>(svc => svc.GetHealthStatus(clinicalPublicHealthCaseIdentifier));
        }

        public Response<CaseProviderInformationDTO> SaveCaseProviderInformation(CaseProviderInformationDTO providerInformationInfo)
        {
            return PerformAction<Response<CaseProviderInformationDTO>>(svc => svc.SaveCaseProviderInformation(providerInformationInfo));
        }

        /// <summary>
        /// The identifier here is nullable, unlike the other gets. A null is passed through to the
        /// service as is, since the proxy adds no check.
        /// </summary>
        public Response<CaseProviderInformationDTO> GetCaseProviderInformation(int? clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<Response<CaseProviderInformationDTO>>(svc => svc.GetCaseProviderInformation(clinicalPublicHealthCaseIdentifier));
        }
    }
}
