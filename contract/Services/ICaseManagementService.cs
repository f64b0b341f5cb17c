/*
 * Declares the WCF contract for case management: case and patient events, case manager and
 * investigator assignment per jurisdiction, and an extract call, published through
 * HHLPSSServiceContract as CaseManagementService.svc. Members take primitives and EventDTO rather
 * than request objects, so in WCF their parameter names are part of the message and must match the
 * service.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that CaseManagementServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("CaseManagementService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ICaseManagementService : IBaseService
    {
        [OperationContract]
        ResponseList<HL7ProcessingEntityDTO> GetProcessingEntities(int fileID);

        /// <summary>
        /// Records an event against a case without a patient id; AddCaseEvent also takes a patient
        /// id, AddPatientEvent omits the case, and each returns Response&lt;int&gt;.
        /// </summary>
        [OperationContract]
        Response<int> AddCaseEvent_NoPatient(EventDTO caseEvent, int caseId, string createdBy);

        [OperationContract]
        Response<int> AddCaseEvent(EventDTO caseEvent, int caseId, int patientID, string createdBy);

        [OperationContract]
        Response<int> AddPatientEvent(EventDTO caseEvent, int patientID, string createdBy);

        /// <summary>
        /// Returns Response&lt;bool&gt; and requires a reason string, while UpdateEvent returns a
        /// plain Response.
        /// </summary>
        [OperationContract]
        Response<bool> DeleteEvent(int eventId, string deleteReason);

        [OperationContract]
        Response UpdateEvent(EventDTO caseEvent, string updatedBy);

        /// <summary>
        /// Unfiltered list; the ByJurisdictionId variants take an int jurisdiction, and the ID-list
        /// variants return IdDescriptionDTO instead of AssignmentListItemDTO.
        /// </summary>
        [OperationContract]
        ResponseList<AssignmentListItemDTO> GetCaseManagerList();

        [OperationContract]
        ResponseList<AssignmentListItemDTO> GetCaseManagerListByJurisdictionId(int jurisdictionId);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetCaseManagerIDList();

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetCaseManagerIDListByJurisdictionId(int jurisdictionId);

        [OperationContract]
        ResponseList<EventDTO> GetEventListByCaseId(int caseId);

        [OperationContract]
        ResponseList<EventDTO> GetEventListByPatientId(int patientid);

        [OperationContract]
        Response AddCaseManagerAssignment(int caseID, string caseMgrUserName, string ModifyingUser);

        [OperationContract]
        Response<string> GetAssignedCaseManager(int caseId);

        [OperationContract]
        ResponseList<CaseManagementAssignmentDTO> GetAssignedCaseManagers(int jurisdictionId);

        /// <summary>
        /// Takes jurisdiction and age category as ints, whereas DeleteDefaultCaseManagerAssignment
        /// takes both as strings, so callers must convert between the two forms.
        /// </summary>
        [OperationContract]
        Response AddDefaultCaseManagerAssignment(int jurisdictionId, int ageCategory, string caseMgrUserName, string modifiedBy);

        [OperationContract]
        Response DeleteDefaultCaseManagerAssignment(string jurisdictionId, string ageCategory, string caseMgrUserName, string modifiedBy);

        [OperationContract]
        ResponseList<InvestigatorAssignmentDTO> GetAssignedInvestigators(int jurisdictionId);

        /// <summary>
        /// Unlike the case manager default, this takes no age category and no modifying user.
        /// </summary>
        [OperationContract]
        Response AddDefaultInvestigatorAssignment(int jurisdictionId, string investigatorUserName);

        [OperationContract]
        ResponseList<AssignmentListItemDTO> GetInvestigatorUserNameList();

        [OperationContract]
        ResponseList<AssignmentListItemDTO> GetInvestigatorUsernamesByJurisdiction(int jurisdictionId);

        [OperationContract]
        Response<bool> CreateExtract(string pgid, int qtr, int year, bool quarterly);
    }
}
