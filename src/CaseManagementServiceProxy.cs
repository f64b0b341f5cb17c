namespace DALRIVIK.Lead.HHLPSS.Service.Proxy;



using DALRIVIK.Lead.HHLPSS.Service.Contract;

using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;

using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;

using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;

using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

/// <summary>
/// The case management service proxy.
/// </summary>
public sealed class CaseManagementServiceProxy
    : DynamicProxy<ICaseManagementService>, ICaseManagementService
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CaseManagementServiceProxy"/> class.
    /// </summary>
    /// <param name="bindings">
    /// The bindings.
    /// </param>
    public CaseManagementServiceProxy(DefaultBindings bindings)
        : base(false, bindings)
    {
    }

    /// <summary>
    /// The get processing entities.
    /// </summary>
    /// <param name="fileID">
    /// The file id.
    /// </param>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<HL7ProcessingEntityDTO> GetProcessingEntities(int fileID)
    {
        // The file id is captured by the lambda and forwarded unchanged; this proxy does no
        // validation, so a zero or unknown id is left to the service to answer.
        return PerformAction(svc => svc.GetProcessingEntities(fileID));
    }

    /// <summary>
    /// The add case event.
    /// </summary>
    /// <param name="caseEvent">
    /// The casevent.
    /// </param>
    /// <param name="caseId">
    /// The case id.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<int> AddCaseEvent_NoPatient(
        EventDTO caseEvent,
        int caseId,
        string createdBy)
    {
        // Unlike AddCaseEvent, no patient id is sent, so the event is tied to the case alone; the
        // returned int comes from the service's response.
        return PerformAction(svc => svc.AddCaseEvent_NoPatient(caseEvent, caseId, createdBy));
    }

    /// <summary>
    /// The add case event.
    /// </summary>
    /// <param name="caseEvent">
    /// The casevent.
    /// </param>
    /// <param name="caseId">
    /// The case id.
    /// </param>
    /// <param name="patientID">
    /// The patient ID
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<int> AddCaseEvent(
        EventDTO caseEvent,
        int caseId,
        int patientID,
        string createdBy)
    {
        // Both caseId and patientID go to the service, which links the event to the case and the
        // patient at once.
        return PerformAction(svc => svc.AddCaseEvent(caseEvent, caseId, patientID, createdBy));
    }

    /// <summary>
    /// Records an event against a patient with no case id, the patient-side counterpart of
    /// AddCaseEvent_NoPatient.
    /// </summary>
    public Response<int> AddPatientEvent(
        EventDTO caseEvent,
        int patientID,
        string createdBy)
    {
        return PerformAction(svc => svc.AddPatientEvent(caseEvent, patientID, createdBy));
    }

    /// <summary>
    /// The DeleteEvent.
    /// </summary>
    /// <param name="eventId">
    /// The eventId.
    /// </param>
    /// <param name="deleteReason">
    /// The deleteReason.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<bool> DeleteEvent(int eventId, string deleteReason)
    {
        // The delete reason is passed through as given; whether a null or empty reason is accepted
        // is up to the service.
        return PerformAction(svc => svc.DeleteEvent(eventId, deleteReason));
    }

    /// <summary>
    /// The update event.
    /// </summary>
    /// <param name="caseEvent">
    /// The caseEvent.
    /// </param>
    /// <returns>
    /// The <see cref="Response"/>.
    /// </returns>
    public Response UpdateEvent(EventDTO caseEvent, string updatedBy)
    {
        // updatedBy travels with the event so the service can record who changed it; the proxy
        // never fills it in.
        return PerformAction(svc => svc.UpdateEvent(caseEvent, updatedBy));
    }

    /// <summary>
    /// The get case manager list.
    /// </summary>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<AssignmentListItemDTO> GetCaseManagerList()
    {
        return PerformAction(svc => svc.GetCaseManagerList());
    }

    /// <summary>
    /// The get case manager list by jurisdiction id.
    /// </summary>
    /// <param name="jurisdictionId">
    /// The jurisdiction id.
    /// </param>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<AssignmentListItemDTO> GetCaseManagerListByJurisdictionId(int jurisdictionId)
    {
        // The jurisdiction-scoped variant of GetCaseManagerList; both return
        // AssignmentListItemDTO, so callers can switch between them without changing types.
        return PerformAction(svc => svc.GetCaseManagerListByJurisdictionId(jurisdictionId));
    }

    /// <summary>
    /// The get case manager id list.
    /// </summary>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<IdDescriptionDTO> GetCaseManagerIDList()
    {
        return PerformAction(svc => svc.GetCaseManagerIDList());
    }

    /// <summary>
    /// The get case manager id list by jurisdiction id.
    /// </summary>
    /// <param name="jurisdictionId">
    /// The jurisdiction id.
    /// </param>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<IdDescriptionDTO> GetCaseManagerIDListByJurisdictionId(int jurisdictionId)
    {
        // Returns id and description pairs rather than assignment items, for the same jurisdiction
        // filter.
        return PerformAction(svc => svc.GetCaseManagerIDListByJurisdictionId(jurisdictionId));
    }

    /// <summary>
    /// The get event list by case id.
    /// </summary>
    /// <param name="caseId">
    /// The case id.
    /// </param>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<EventDTO> GetEventListByCaseId(int caseId)
    {
        return PerformAction(svc => svc.GetEventListByCaseId(caseId));
    }

    public ResponseList<EventDTO> GetEventListByPatientId(int patientid)
    {
        // Patient-side counterpart of GetEventListByCaseId; the id is forwarded unchanged.
        return PerformAction(svc => svc.GetEventListByPatientId(patientid));
    }

    /// <summary>
    /// The AddCaseManagerAssignment.
    /// </summary>
    /// <param name="caseID">
    /// The caseID.
    /// </param>
    /// <param name="caseMgrUserName">
    /// The caseMgrUserName.
    /// </param>
    /// <returns>
    /// The <see cref="Response"/>.
    /// </returns>
    public Response AddCaseManagerAssignment(
        int caseID,
        string caseMgrUserName,
        string ModifyingUser)
    {
        // ModifyingUser is separate from caseMgrUserName: one is the manager being assigned, the
        // other the user making the change.
        return PerformAction(svc => svc.AddCaseManagerAssignment(caseID, caseMgrUserName, ModifyingUser));
    }

    /// <summary>
    /// The GetAssignedCaseManager.
    /// </summary>
    /// <param name="caseId">
    /// The caseId.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<string> GetAssignedCaseManager(int caseId)
    {
        return PerformAction(svc => svc.GetAssignedCaseManager(caseId));
    }

    /// <summary>
    /// The GetAssignedCaseManagers.
    /// </summary>
    /// <param name="jurisdictionId">
    /// The jurisdictionId.
    /// </param>
    /// <returns>
    /// The <see cref="ResponseList{T}"/>.
    /// </returns>
    public ResponseList<CaseManagementAssignmentDTO> GetAssignedCaseManagers(int jurisdictionId)
    {
        return PerformAction(svc => svc.GetAssignedCaseManagers(jurisdictionId));
    }

    /// <summary>
    /// Takes jurisdiction and age category as ints, while DeleteDefaultCaseManagerAssignment takes
    /// them as strings; callers must convert to match each signature.
    /// </summary>
    public Response AddDefaultCaseManagerAssignment(int jurisdictionId,
        int ageCategory,
        string caseMgrUserName,
        string modifiedBy)
    {
        return PerformAction(svc => svc.AddDefaultCaseManagerAssignment(jurisdictionId, ageCategory, caseMgrUserName, modifiedBy));
    }

    /// <summary>
    /// Keys arrive as strings here and are forwarded as is, so any parsing or format check happens
    /// only on the service side.
    /// </summary>
    public Response DeleteDefaultCaseManagerAssignment(string jurisdictionId, 
        string ageCategory,
        string caseMgrUserName,
        string modifiedBy)
    {
        return PerformAction(svc => svc.DeleteDefaultCaseManagerAssignment(jurisdictionId, ageCategory, caseMgrUserName, modifiedBy));
    }

    /// <summary>
    /// Gets the investigators.
    /// </summary>
    /// <param name="jurisdictionId">The jurisdictionId to find investigators.</param>
    /// <returns>A ResponseList of InvestigatorAssignmentDTO items.</returns>
    public ResponseList<InvestigatorAssignmentDTO> GetAssignedInvestigators(int jurisdictionId)
    {
        return PerformAction(svc => svc.GetAssignedInvestigators(jurisdictionId));
    }

    /// <summary>
    /// Creates a new investigator assignment.
    /// </summary>
    /// <param name="jurisdictionId">The jurisdictionId to associate with the newly assigned Investigator.</param>
    /// <param name="investigatorUserName">The investigatorUserName that will be assigned to the indicated jurisdiction.</param>
    /// <returns>The service's Response.</returns>
    public Response AddDefaultInvestigatorAssignment(int jurisdictionId, string investigatorUserName)
    {
        // Unlike the case-manager default assignment, no modifying user or age category is sent.
        return PerformAction(svc => svc.AddDefaultInvestigatorAssignment(jurisdictionId, investigatorUserName));
    }

    /// <summary>
    /// Returns a list of all InvestigatorUserNames available.
    /// </summary>
    /// <returns>A ResponseList of AssignmentListItemDTO items.</returns>
    public ResponseList<AssignmentListItemDTO> GetInvestigatorUserNameList()
    {
        return PerformAction(svc => svc.GetInvestigatorUserNameList());
    }

    /// <summary>
    /// Returns a list of the InvestigatorUserNames available for a jurisdiction.
    /// </summary>
    /// <param name="jurisdictionId">The jurisdictionId.</param>
    /// <returns>A ResponseList of AssignmentListItemDTO items.</returns>
    public ResponseList<AssignmentListItemDTO> GetInvestigatorUsernamesByJurisdiction(int jurisdictionId)
    {
        return PerformAction(svc => svc.GetInvestigatorUsernamesByJurisdiction(jurisdictionId));
    }

    /// <summary>
    /// Parameters are forwarded as given with no range check on qtr or year; how quarterly changes
    /// the use of qtr is decided by the service.
    /// </summary>
    public Response<bool> CreateExtract(string pgid, int qtr, int year, bool quarterly)
    {
        return PerformAction(svc => svc.CreateExtract(pgid, qtr, year, quarterly));
    }
}
