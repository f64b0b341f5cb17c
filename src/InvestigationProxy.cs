/*
 * Exposes the investigation service contract through the generic dynamic proxy base, covering
 * investigations and their inspections, samples, activities, events and property owners, plus
 * lookup lists of investigators, laboratories, responsible parties and property owners. The class
 * both derives from DynamicProxy over IInvestigationService and implements that interface itself,
 * so it can be used wherever the interface is expected. Every method has the same shape: it wraps
 * the same-named service call in a lambda, hands it to the inherited PerformAction and returns
 * that result. No method adds validation, state or call ordering of its own.
 */
using DALRIVIK.Lead.HHLPSS.SharedEnums;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.Inspections;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Because the class implements the interface it proxies, each method signature here must match
    /// the contract exactly, so any change to IInvestigationService must be made here as well.
    /// </summary>
    public sealed class InvestigationProxy : DynamicProxy<IInvestigationService>, IInvestigationService
    {
        /// <summary>
        /// The bindings go straight to the base constructor along with a fixed false flag, and the
        /// constructor stores nothing itself, so anything these values control is handled in
        /// DynamicProxy.
        /// </summary>
        public InvestigationProxy(DefaultBindings bindings)
            : base(false, bindings)
        { }

        public ResponseList<InvestigationDTO> GetInvestigationListByAddressId(int addressId)
        {
            // The lambda body runs only when PerformAction invokes it, and it reads the captured
            // addressId at that moment; the list wrapper it produces is returned without being
            // inspected.
            return PerformAction(svc => svc.GetInvestigationListByAddressId(addressId));
        }

        public ResponseList<PatientCaseDTO> GetPatientListByAddressId(int addressId)
        {
            return PerformAction(svc => svc.GetPatientListByAddressId(addressId));
        }

        public Response<int> AddInvestigation(InvestigationDTO investigation, int addressId, string createdBy)
        {
            // The DTO, addressId and createdBy are forwarded as given, so any check on them, such
            // as a null investigation or an empty user name, can only happen beyond this proxy;
            // the int in the response is likewise passed back unread.
            return PerformAction(svc => svc.AddInvestigation(investigation, addressId, createdBy));
        }

        public Response<bool> DeleteInvestigation(int investigationID)
        {
            return PerformAction(svc => svc.DeleteInvestigation(investigationID));
        }

        public Response UpdateInvestigation(InvestigationDTO investigation, string updatedBy)
        {
            return PerformAction(svc => svc.UpdateInvestigation(investigation, updatedBy));
        }


        public ResponseList<InspectionBaseDTO> GetInspectionListByInvestigationId(int investigationId, InspectionType inspectionType)
        {
            // InspectionType is forwarded next to the id and the proxy never branches on it, so a
            // call with investigationId 7 and any type yields exactly one service call carrying 7
            // and that same type.
            return PerformAction(svc => svc.GetInspectionListByInvestigationId(investigationId, inspectionType));
        }

        public Response<int> AddInspection(InspectionBaseDTO inspection, int investigationId, InspectionType inspectionType, string createdBy)
        {
            return PerformAction(svc => svc.AddInspection(inspection, investigationId, inspectionType, createdBy));
        }

        public Response<bool> DeleteInspection(int inspectionId, InspectionType inspectionType)
        {
            return PerformAction(svc => svc.DeleteInspection(inspectionId, inspectionType));
        }

        public Response UpdateInspection(InspectionBaseDTO inspection, InspectionType inspectionType, string updatedBy)
        {
            return PerformAction(svc => svc.UpdateInspection(inspection, inspectionType, updatedBy));
        }

        public ResponseList<SampleDTO> GetSampleListByInspectionId(int inspectionId, InspectionType inspectionType)
        {
            return PerformAction(svc => svc.GetSampleListByInspectionId(inspectionId, inspectionType));
        }

        public Response<int> AddSample(SampleDTO sample, int inspectionId, InspectionType inspectionType, string createdBy)
        {
            return PerformAction(svc => svc.AddSample(sample, inspectionId, inspectionType, createdBy));
        }

        public Response<bool> DeleteSample(int sampleId)
        {
            // Unlike AddSample and the sample list call, deletion takes no InspectionType,
            // matching the contract's signature.
            return PerformAction(svc => svc.DeleteSample(sampleId));
        }

        public Response UpdateSample(SampleDTO sample, string updatedBy)
        {
            return PerformAction(svc => svc.UpdateSample(sample, updatedBy));
        }

        public ResponseList<ActivityDTO> GetActivityListByInspectionId(int inspectionId)
        {
            return PerformAction(svc => svc.GetActivityListByInspectionId(inspectionId));
        }

        public Response<int> AddActivity(ActivityDTO activity, int inspectionId, string createdBy)
        {
            return PerformAction(svc => svc.AddActivity(activity, inspectionId, createdBy));
        }

        public Response<bool> DeleteActivity(int activityId)
        {
            return PerformAction(svc => svc.DeleteActivity(activityId));
        }

        public Response UpdateActivity(ActivityDTO activity, string updatedBy)
        {
            return PerformAction(svc => svc.UpdateActivity(activity, updatedBy));
        }


        public ResponseList<EventDTO> GetEventListByInspectionId(int inspectionId)
        {
            return PerformAction(svc => svc.GetEventListByInspectionId(inspectionId));
        }

        public ResponseList<EventDTO> GetEventListByInvestigationId(int investigationId)
        {
            // Events can be listed or added under either an inspection or an investigation through
            // separate methods, while update and delete each go through a single method keyed only
            // by the event.
            return PerformAction(svc => svc.GetEventListByInvestigationId(investigationId));
        }

        public Response<int> AddInspectionEvent(EventDTO investigationEvent, int inspectionId, string createdBy)
        {
            return PerformAction(svc => svc.AddInspectionEvent(investigationEvent, inspectionId, createdBy));
        }

        public Response<int> AddInvestigationEvent(EventDTO investigationEvent, int investigationId, string createdBy)
        {
            return PerformAction(svc => svc.AddInvestigationEvent(investigationEvent, investigationId, createdBy));
        }

        public Response<bool> DeleteEvent(int eventId)
        {
            return PerformAction(svc => svc.DeleteEvent(eventId));
        }

        public Response UpdateEvent(EventDTO investigationEvent, string updatedBy)
        {
            return PerformAction(svc => svc.UpdateEvent(investigationEvent, updatedBy));
        }

        public Response<PropertyOwnerDTO> GetPropertyOwnerByInvestigationId(int investigationId)
        {
            return PerformAction(svc => svc.GetPropertyOwnerByInvestigationId(investigationId));
        }

        public Response<int> AddPropertyOwner(PropertyOwnerDTO propertyOwner, int investigationId, string createdBy)
        {
            return PerformAction(svc => svc.AddPropertyOwner(propertyOwner, investigationId, createdBy));
        }

        public Response<bool> DeletePropertyOwner(int propertyOwnerID)
        {
            return PerformAction(svc => svc.DeletePropertyOwner(propertyOwnerID));
        }

        public Response UpdatePropertyOwner(PropertyOwnerDTO propertyOwner)
        {
            // This update has no updatedBy argument, unlike the other update methods, because the
            // contract declares it without one.
            return PerformAction(svc => svc.UpdatePropertyOwner(propertyOwner));
        }


        public ResponseList<IdDescriptionDTO> GetInvestigatorList(bool filter)
        {
            // The filter flag is passed through unchanged; what it filters is decided by the
            // service.
            return PerformAction(svc => svc.GetInvestigatorList(filter));
        }

        public ResponseList<IdDescriptionDTO> GetInvestigatorListByJurisdictionId(int jurisdictionId, bool filter)
        {
            return PerformAction(svc => svc.GetInvestigatorListByJurisdictionId(jurisdictionId, filter));
        }

        public ResponseList<IdDescriptionDTO> GetLaboratoryList()
        {
            return PerformAction(svc => svc.GetLaboratoryList());
        }

        public ResponseList<IdDescriptionDTO> GetRiskAssessmentInspectionIdList(int investigationId)
        {
            // Returns id and description pairs scoped to one investigation rather than whole
            // inspection DTOs.
            return PerformAction(svc => svc.GetRiskAssessmentInspectionIdList(investigationId));
        }

        public ResponseList<IdDescriptionDTO> GetResponsiblePartyList()
        {
            return PerformAction(svc => svc.GetResponsiblePartyList());
        }

        public ResponseList<IdDescriptionDTO> GetPropertyOwnerList()
        {
            // These parameterless lookups cache nothing here, so each call goes through
            // PerformAction again.
            return PerformAction(svc => svc.GetPropertyOwnerList());
        }
    }
}
