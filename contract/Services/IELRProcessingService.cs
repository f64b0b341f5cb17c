/*
 * Declares the WCF contract for ELR processing: extracting patients from HL7 content, managing HL7
 * files and messages, held patients and entities, match thresholds and field scores, and saving
 * patients, providers and institutions, published through HHLPSSServiceContract as
 * ELRProcessingService.svc. Most members take request objects, and lists come in three forms:
 * ResponseList, paged lists with a separate page-count call, and DataTableDTO for table requests.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ELR;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.ELR;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that ELRProcessingServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("ELRProcessingService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IELRProcessingService : IBaseService
    {
        [OperationContract]
        Response<ELRExtractedPatientList> ExtractELRPatientsFromHL7(HL7ProcessingRequest req);

        [OperationContract]
        ResponseList<int> GetELRRequiredFields();

        /// <summary>
        /// The required fields are passed as a list of ints in SimpleRequest, matching the ints
        /// that GetELRRequiredFields returns.
        /// </summary>
        [OperationContract]
        Response UpdateELRRequiredFields(SimpleRequest<IList<int>> requirementList);

        [OperationContract]
        ResponseList<HeldEntityDTO> GetHeldEntities();

        [OperationContract]
        Response<HeldEntityDTO> GetHeldPatient_ByIdentifier(SimpleRequest<int> HeldPatientID);

        [OperationContract]
        ResponseList<HeldPatientDTO> GetHeldPatients();

        /// <summary>
        /// Returns DataTableDTO directly rather than inside a Response, as does
        /// GetHL7FilesDataTable.
        /// </summary>
        [OperationContract]
        DataTableDTO<HeldEntityDTO> GetHeldPatientDataTable(DataTableRequest req);

        [OperationContract]
        DataTableDTO<HL7FileDTO> GetHL7FilesDataTable(DataTableRequest req);

        [OperationContract]
        ResponseList<HL7FileDTO> GetDBProcessedFiles();

        [OperationContract]
        Response UpdateHL7Message(HL7MessageRequest req);

        [OperationContract]
        ResponseList<HL7FileDTO> GetHL7Files();

        [OperationContract]
        Response<HL7FileDTO> GetHL7FileByFileIdentifier(SimpleRequest<int> fileIdentifier);

        [OperationContract]
        ResponseList<HL7MessageDTO> GetMessagesbyFile(SimpleRequest<int> fileidentifier);

        /// <summary>
        /// Paged list; GetMessageListNumPages takes the same PageListRequest type, so one request
        /// can drive both the page and the page count.
        /// </summary>
        [OperationContract]
        ResponseList<HL7MessageDTO> GetPagedMessageListByFile(PageListRequest req);

        [OperationContract]
        Response<int> GetMessageListNumPages(PageListRequest req);

        [OperationContract]
        ResponseList<HL7FileDTO> GetPagedHL7Files(PageListRequest req);

        /// <summary>
        /// Takes only a page size wrapped in SimpleRequest&lt;int&gt;, while GetPagedHL7Files takes
        /// a full PageListRequest.
        /// </summary>
        [OperationContract]
        Response<int> GetFileListNumPages(SimpleRequest<int> pageSize);

        [OperationContract]
        ResponseList<HeldEntityDTO> GetPagedHeldEntities(PageListRequest req);

        [OperationContract]
        Response<int> GetHeldPatientListNumPages(PageListRequest req);

        [OperationContract]
        Response<HL7MessageDTO> GetMessage(SimpleRequest<int> MessageIdentifier);

        /// <summary>
        /// SaveFile and SaveErrorFile take the same ELRFileSaveRequest and both return
        /// Response&lt;int&gt;; the operation chosen is what separates them.
        /// </summary>
        [OperationContract]
        Response<int> SaveFile(ELRFileSaveRequest req);

        [OperationContract]
        Response<int> SaveErrorFile(ELRFileSaveRequest req);

        [OperationContract]
        Response<int> SaveMessage(SaveMessageRequest req);

        [OperationContract]
        Response<ProviderNameDTO> GetPatientProvider(PatientProviderRequest req);

        [OperationContract]
        Response DeleteHeldPatient(SimpleRequest<int> heldpatientId);

        [OperationContract]
        Response DeleteHL7File(SimpleRequest<int> hl7FileId);

        [OperationContract]
        Response UpdateHL7FileInfo(UpdateProcessingRequest req);

        [OperationContract]
        Response<HL7FileDTO> GetProcessedFile(ProcessedFileRequest req);

        /// <summary>
        /// Returns a nullable int, so the response may carry no value; SaveNewHl7Institution and
        /// the two GetDupe calls have the same result type.
        /// </summary>
        [OperationContract]
        Response<int?> SaveHL7Provider(SaveProviderRequest req);

        [OperationContract]
        Response<int?> SaveNewHl7Institution(SaveInstitutionRequest req);

        [OperationContract]
        Response<int?> GetDupeProviderIdentifier(DupeProviderRequest req);

        [OperationContract]
        ResponseList<EntityMatchThresholdDTO> GetMatchThresholds();

        [OperationContract]
        Response UpdateMatchThresholds(MatchThresholdRequest req);

        [OperationContract]
        ResponseList<EntityMatchFieldScoreDTO> GetFieldMatchScores(SimpleRequest<int> matchIdentifier);

        [OperationContract]
        Response UpdateFieldMatchScore(FieldMatchScoreRequest req);

        /// <summary>
        /// Takes an IdentifierToPatientIdentifierRequest, as does UpdateHeldAlertReferences.
        /// </summary>
        [OperationContract]
        Response UpdateHeldRecordIdentifier(IdentifierToPatientIdentifierRequest req);

        [OperationContract]
        Response UpdateHeldAlertReferences(IdentifierToPatientIdentifierRequest req);

        [OperationContract]
        Response InsertPatientTelephoneRecord(PatientTelephoneRequest req);

        [OperationContract]
        Response<int?> GetDupeOrganizationIdentifier(DupeOrgRequest req);

        [OperationContract]
        Response<EntityMatchThresholdDTO> GetPatientMatchThreshold();

        [OperationContract]
        Response<int> SaveHL7Patient(SavePatientRequest req);

        /// <summary>
        /// Takes the same SavePatientRequest as SaveHL7Patient but returns PatientDedupInfoDTO
        /// instead of an int.
        /// </summary>
        [OperationContract]
        Response<PatientDedupInfoDTO> TestHL7Deduplication(SavePatientRequest req);
    }
}
