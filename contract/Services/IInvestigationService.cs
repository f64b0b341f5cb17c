/*
 * Declares the WCF contract for environmental investigations at InvestigationService.svc. Records
 * nest by id: investigations under an address, inspections under an investigation, samples and
 * activities under an inspection, events under either, and a property owner under an
 * investigation. Every add takes the parent id and createdBy and returns Response<int>. Every
 * delete takes the record id and returns Response<bool>. Every update returns a bare Response.
 * Lookup lists at the end return IdDescriptionDTO pairs.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.Inspections;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.SharedEnums;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that InvestigationProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("InvestigationService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IInvestigationService : IBaseService
    {
        [OperationContract]
        ResponseList<InvestigationDTO> GetInvestigationListByAddressId(int addressId);

        [OperationContract]
        ResponseList<PatientCaseDTO> GetPatientListByAddressId(int addressId);

        [OperationContract]
        Response<int> AddInvestigation(InvestigationDTO investigation, int addressId, string createdBy);

        [OperationContract]
        Response<bool> DeleteInvestigation(int investigationID);

        [OperationContract]
        Response UpdateInvestigation(InvestigationDTO investigation, string updatedBy);

        /// <summary>
        /// The inspection operations take an InspectionType alongside the id, and so do the sample
        /// list and add. DeleteSample and UpdateSample do not.
        /// </summary>
        [OperationContract]
        ResponseList<InspectionBaseDTO> GetInspectionListByInvestigationId(int investigationId, InspectionType inspectionType);

        [OperationContract]
        Response<int> AddInspection(InspectionBaseDTO inspection, int investigationId, InspectionType inspectionType, string createdBy);

        [OperationContract]
        Response<bool> DeleteInspection(int inspectionId, InspectionType inspectionType);

        /// <summary>
        /// Takes no separate inspection id, only the DTO, the type and updatedBy.
        /// </summary>
        [OperationContract]
        Response UpdateInspection(InspectionBaseDTO inspection, InspectionType inspectionType, string updatedBy);

        [OperationContract]
        ResponseList<SampleDTO> GetSampleListByInspectionId(int inspectionId, InspectionType inspectionType);

        [OperationContract]
        Response<int> AddSample(SampleDTO sample, int inspectionId, InspectionType inspectionType, string createdBy);

        [OperationContract]
        Response<bool> DeleteSample(int sampleId);

        [OperationContract]
        Response UpdateSample(SampleDTO sample, string updatedBy);

        [OperationContract]
        ResponseList<ActivityDTO> GetActivityListByInspectionId(int inspectionId);

        [OperationContract]
        Response<int> AddActivity(ActivityDTO activity, int inspectionId, string createdBy);

        [OperationContract]
        Response<bool> DeleteActivity(int activityId);

        [OperationContract]
        Response UpdateActivity(ActivityDTO activity, string updatedBy);

        [OperationContract]
        ResponseList<EventDTO> GetEventListByInspectionId(int inspectionId);

        /// <summary>
        /// Events can be listed for either parent, and both lists return EventDTO. A single
        /// DeleteEvent and a single UpdateEvent serve events of both kinds.
        /// </summary>
        [OperationContract]
        ResponseList<EventDTO> GetEventListByInvestigationId(int investigationId);

        [OperationContract]
        Response<int> AddInspectionEvent(EventDTO investigationEvent, int inspectionId, string createdBy);

        [OperationContract]
        Response<int> AddInvestigationEvent(EventDTO investigationEvent, int investigationId, string createdBy);

        [OperationContract]
        Response<bool> DeleteEvent(int eventId);

        [OperationContract]
        Response UpdateEvent(EventDTO investigationEvent, string updatedBy);

        /// <summary>
        /// Returns one owner, not a list, unlike the other per-parent getters in this contract.
        /// </summary>
        [OperationContract]
        Response<PropertyOwnerDTO> GetPropertyOwnerByInvestigationId(int investigationId);

        [OperationContract]
        Response<int> AddPropertyOwner(PropertyOwnerDTO propertyOwner, int investigationId, string createdBy);

        [OperationContract]
        Response<bool> DeletePropertyOwner(int propertyOwnerID);

        /// <summary>
        /// This is the only update here without an updatedBy argument.
        /// </summary>
        [OperationContract]
        Response UpdatePropertyOwner(PropertyOwnerDTO propertyOwner);

        /// <summary>
        /// Takes the same filter flag as GetInvestigatorListByJurisdictionId, which also takes a
        /// jurisdiction id.
        /// </summary>
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetInvestigatorList(bool filter);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetInvestigatorListByJurisdictionId(int jurisdictionId, bool filter);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetLaboratoryList();

        /// <summary>
        /// Takes an investigation id, unlike the other IdDescriptionDTO lookups here, which take no
        /// argument.
        /// </summary>
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetRiskAssessmentInspectionIdList(int investigationId);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetResponsiblePartyList();

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPropertyOwnerList();
    }
}
