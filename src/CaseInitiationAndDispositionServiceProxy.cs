/*
 * Client-side proxy for the case initiation and disposition contract, covering blood lead result
 * lists, initiation and disposition records, and disposition history. Each method builds a lambda
 * that calls the same-named contract operation and passes it to the inherited PerformAction, whose
 * result is returned without change. The class has no state and performs no validation, so
 * argument values, including nulls, reach the service exactly as the caller gave them.
 */
using System.ServiceModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Unlike a sealed proxy, this class can be subclassed. Its methods are not virtual, though, so
    /// a subclass cannot override the forwarding calls.
    /// </summary>
    public class CaseInitiationAndDispositionServiceProxy : DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory.DynamicProxy<DALRIVIK.Lead.HHLPSS.Service.Contract.ICaseInitiationAndDispositionService>, DALRIVIK.Lead.HHLPSS.Service.Contract.ICaseInitiationAndDispositionService
    {

        /// <summary>
        /// Only the bindings come from the caller. The false flag given to the base is fixed.
        /// </summary>
        public CaseInitiationAndDispositionServiceProxy(DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic.DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// The nullable case id is forwarded as is, so a null id still reaches the service. The
        /// list uses the same item type as the other blood lead calls.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO> GetBloodLeadResultsForPublicHealthCase(int? caseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO>>(svc => svc.GetBloodLeadResultsForPublicHealthCase(caseIdentifier));
        }

        /// <summary>
        /// This takes the same input and returns the same item type as
        /// GetBloodLeadResultsForPublicHealthCase. Only the service operation called differs.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO> GetBloodLeadOnlyResultsForPublicHealthCase(int? caseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO>>(svc => svc.GetBloodLeadOnlyResultsForPublicHealthCase(caseIdentifier));
        }

        /// <summary>
        /// The single disposition event for one case, wrapped in Response.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseDispositionEventDTO> GetCaseDisposition(int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseDispositionEventDTO>>(svc => svc.GetCaseDisposition(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// The history is keyed by a person id, not a case id, so it can span more than one case
        /// for that person.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseHistoryDTO> GetCaseDispositionHistory(int personIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseHistoryDTO>>(svc => svc.GetCaseDispositionHistory(personIdentifier));
        }

        /// <summary>
        /// The case id travels next to the DTO rather than inside it. Both are captured by the
        /// lambda and sent together.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseDispositionEventDTO> SaveCaseDisposition(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseDispositionEventDTO info, int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseDispositionEventDTO>>(svc => svc.SaveCaseDisposition(info, clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// This returns the initiation event for the case, the counterpart of GetCaseDisposition.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseInitiationEventDTO> GetCaseInitiation(int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseInitiationEventDTO>>(svc => svc.GetCaseInitiation(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// This takes a nullable patient id, not a case id, and a null value is forwarded
        /// unchanged. It yields the same blood observation item type as the case result lists.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO> GetCaseOpeningCandidateBloodLeads(int? patientIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.BloodObservationEventListItemDTO>>(svc => svc.GetCaseOpeningCandidateBloodLeads(patientIdentifier));
        }

        /// <summary>
        /// This mirrors SaveCaseDisposition, taking a DTO plus a separate case id and returning the
        /// saved initiation event in a Response.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseInitiationEventDTO> SaveCaseInitiation(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseInitiationEventDTO info, int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CaseInitiationEventDTO>>(svc => svc.SaveCaseInitiation(info, clinicalPublicHealthCaseIdentifier));
        }
    }
}
