/*
 * Exposes the IELRProcessingService operations to client code by routing each call through the
 * PerformAction helper inherited from DynamicProxy<IELRProcessingService>. Every public method
 * builds a lambda that calls the service member of the same name with the caller's argument, and
 * returns whatever PerformAction yields. No request is checked, changed or cached in this class.
 * The class keeps no state of its own beyond what the base class holds from the constructor's
 * bindings. The operations cover HL7 file and message storage, held patient records, page counts,
 * provider and organisation duplicate lookups, and match thresholds and field scores.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ELR;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.ELR;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using System.Collections.Generic;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// The class is sealed and implements IELRProcessingService and IBaseService directly, so
    /// callers can hold it as the service interface itself. The generic argument tells the base
    /// class which contract the lambdas receive.
    /// </summary>
    public sealed class ELRProcessingServiceProxy : DynamicProxy<IELRProcessingService>, DALRIVIK.Lead.HHLPSS.Service.Contract.IBaseService, IELRProcessingService
    {
        /// <summary>
        /// The bindings go straight to the base constructor with a fixed false flag, and nothing
        /// else happens here. The base class decides how the connection is set up from those two
        /// values.
        /// </summary>
        public ELRProcessingServiceProxy(DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic.DefaultBindings bindings) : base(false, bindings)
        {
        }

        public Response<ELRExtractedPatientList> ExtractELRPatientsFromHL7(HL7ProcessingRequest req)
        {
            // The request is captured by the lambda rather than read here, so it reaches the
            // service exactly as the caller built it, including when it is null.
            return this.PerformAction((svc) => svc.ExtractELRPatientsFromHL7(req));
        }

        public ResponseList<int> GetELRRequiredFields()
        {
            return this.PerformAction((svc) => svc.GetELRRequiredFields());
        }

        public Response UpdateELRRequiredFields(SimpleRequest<IList<int>> requirementList)
        {
            // The list inside the SimpleRequest is forwarded as is; this layer does no checks for
            // empty lists or repeated entries.
            return this.PerformAction((svc) => svc.UpdateELRRequiredFields(requirementList));
        }

        public ResponseList<HeldEntityDTO> GetHeldEntities()
        {
            return this.PerformAction((svc) => svc.GetHeldEntities());
        }

        public Response<HeldEntityDTO> GetHeldPatient_ByIdentifier(SimpleRequest<int> HeldPatientID)
        {
            return this.PerformAction((svc) => svc.GetHeldPatient_ByIdentifier(HeldPatientID));
        }

        public ResponseList<HeldPatientDTO> GetHeldPatients()
        {
            return this.PerformAction((svc) => svc.GetHeldPatients());
        }

        /// <summary>
        /// Returns a DataTableDTO rather than a Response wrapper because the contract method
        /// returns that type, and PerformAction's result is passed back unchanged.
        /// </summary>
        public DataTableDTO<HeldEntityDTO> GetHeldPatientDataTable(DataTableRequest req)
        {
            return this.PerformAction((svc) => svc.GetHeldPatientDataTable(req));
        }

        public DataTableDTO<HL7FileDTO> GetHL7FilesDataTable(DataTableRequest req)
        {
            return this.PerformAction((svc) => svc.GetHL7FilesDataTable(req));
        }

        public ResponseList<HL7FileDTO> GetDBProcessedFiles()
        {
            return this.PerformAction((svc) => svc.GetDBProcessedFiles());
        }

        public Response UpdateHL7Message(HL7MessageRequest req)
        {
            return this.PerformAction((svc) => svc.UpdateHL7Message(req));
        }

        public ResponseList<HL7FileDTO> GetHL7Files()
        {
            return this.PerformAction((svc) => svc.GetHL7Files());
        }

        public Response<HL7FileDTO> GetHL7FileByFileIdentifier(SimpleRequest<int> fileIdentifier)
        {
            return this.PerformAction((svc) => svc.GetHL7FileByFileIdentifier(fileIdentifier));
        }

        public ResponseList<HL7MessageDTO> GetMessagesbyFile(SimpleRequest<int> fileidentifier)
        {
            return this.PerformAction((svc) => svc.GetMessagesbyFile(fileidentifier));
        }

        /// <summary>
        /// The paged list and its page-count method both take a PageListRequest, so a caller can
        /// reuse one request object for the two calls.
        /// </summary>
        public ResponseList<HL7MessageDTO> GetPagedMessageListByFile(PageListRequest req)
        {
            return this.PerformAction((svc) => svc.GetPagedMessageListByFile(req));
        }

        public Response<int> GetMessageListNumPages(PageListRequest req)
        {
            return this.PerformAction((svc) => svc.GetMessageListNumPages(req));
        }

        public ResponseList<HL7FileDTO> GetPagedHL7Files(PageListRequest req)
        {
            return this.PerformAction((svc) => svc.GetPagedHL7Files(req));
        }

        /// <summary>
        /// Unlike the other page-count methods, this one takes only a page size wrapped in
        /// SimpleRequest&lt;int&gt; instead of a PageListRequest.
        /// </summary>
        public Response<int> GetFileListNumPages(SimpleRequest<int> pageSize)
        {
            return this.PerformAction((svc) => svc.GetFileListNumPages(pageSize));
        }

        public ResponseList<HeldEntityDTO> GetPagedHeldEntities(PageListRequest req)
        {
            return this.PerformAction((svc) => svc.GetPagedHeldEntities(req));
        }

        public Response<int> GetHeldPatientListNumPages(PageListRequest req)
        {
            return this.PerformAction((svc) => svc.GetHeldPatientListNumPages(req));
        }

        public Response<HL7MessageDTO> GetMessage(SimpleRequest<int> MessageIdentifier)
        {
            return this.PerformAction((svc) => svc.GetMessage(MessageIdentifier));
        }

        /// <summary>
        /// SaveFile and SaveErrorFile take the same ELRFileSaveRequest and both return an int. Any
        /// difference in how the file is stored is decided by the service, not by this proxy.
        /// </summary>
        public Response<int> SaveFile(ELRFileSaveRequest req)
        {
            return this.PerformAction((svc) => svc.SaveFile(req));
        }

        public Response<int> SaveErrorFile(ELRFileSaveRequest req)
        {
            return this.PerformAction((svc) => svc.SaveErrorFile(req));
        }

        public Response<int> SaveMessage(SaveMessageRequest req)
        {
            return this.PerformAction((svc) => svc.SaveMessage(req));
        }

        public Response<ProviderNameDTO> GetPatientProvider(PatientProviderRequest req)
        {
            return this.PerformAction((svc) => svc.GetPatientProvider(req));
        }

        public Response DeleteHeldPatient(SimpleRequest<int> heldpatientId)
        {
            return this.PerformAction((svc) => svc.DeleteHeldPatient(heldpatientId));
        }

        public Response DeleteHL7File(SimpleRequest<int> hl7FileId)
        {
            return this.PerformAction((svc) => svc.DeleteHL7File(hl7FileId));
        }

        public Response UpdateHL7FileInfo(UpdateProcessingRequest req)
        {
            return this.PerformAction((svc) => svc.UpdateHL7FileInfo(req));
        }

        public Response<HL7FileDTO> GetProcessedFile(ProcessedFileRequest req)
        {
            return this.PerformAction((svc) => svc.GetProcessedFile(req));
        }

        /// <summary>
        /// The result is a nullable int, and the proxy passes it back without replacing a null with
        /// a default, so callers must handle the null case themselves.
        /// </summary>
        public Response<int?> SaveHL7Provider(SaveProviderRequest req)
        {
            return this.PerformAction((svc) => svc.SaveHL7Provider(req));
        }

        public Response<int?> SaveNewHl7Institution(SaveInstitutionRequest req)
        {
            return this.PerformAction((svc) => svc.SaveNewHl7Institution(req));
        }

        public Response<int?> GetDupeProviderIdentifier(DupeProviderRequest req)
        {
            return this.PerformAction((svc) => svc.GetDupeProviderIdentifier(req));
        }

        /// <summary>
        /// GetMatchThresholds returns a list, while GetPatientMatchThreshold returns a single DTO.
        /// Per-field scores are read and written separately through GetFieldMatchScores and
        /// UpdateFieldMatchScore.
        /// </summary>
        public ResponseList<EntityMatchThresholdDTO> GetMatchThresholds()
        {
            return this.PerformAction((svc) => svc.GetMatchThresholds());
        }

        public Response UpdateMatchThresholds(MatchThresholdRequest req)
        {
            return this.PerformAction((svc) => svc.UpdateMatchThresholds(req));
        }

        public ResponseList<EntityMatchFieldScoreDTO> GetFieldMatchScores(SimpleRequest<int> matchIdentifier)
        {
            return this.PerformAction((svc) => svc.GetFieldMatchScores(matchIdentifier));
        }

        public Response UpdateFieldMatchScore(FieldMatchScoreRequest req)
        {
            return this.PerformAction((svc) => svc.UpdateFieldMatchScore(req));
        }

        public Response UpdateHeldRecordIdentifier(IdentifierToPatientIdentifierRequest req)
        {
            // Both held-record update methods take the same IdentifierToPatientIdentifierRequest,
            // so one request object can serve both calls. This class imposes no order between
            // them, so any order the data needs must come from the caller.
            return this.PerformAction((svc) => svc.UpdateHeldRecordIdentifier(req));
        }

        public Response UpdateHeldAlertReferences(IdentifierToPatientIdentifierRequest req)
        {
            return this.PerformAction((svc) => svc.UpdateHeldAlertReferences(req));
        }

        public Response InsertPatientTelephoneRecord(PatientTelephoneRequest req)
        {
            return this.PerformAction((svc) => svc.InsertPatientTelephoneRecord(req));
        }

        public Response<int?> GetDupeOrganizationIdentifier(DupeOrgRequest req)
        {
            return this.PerformAction((svc) => svc.GetDupeOrganizationIdentifier(req));
        }

        public Response<EntityMatchThresholdDTO> GetPatientMatchThreshold()
        {
            return this.PerformAction((svc) => svc.GetPatientMatchThreshold());
        }

        public Response<int> SaveHL7Patient(SavePatientRequest req)
        {
            return this.PerformAction((svc) => svc.SaveHL7Patient(req));
        }

        public Response<PatientDedupInfoDTO> TestHL7Deduplication(SavePatientRequest req)
        {
            // Takes the same SavePatientRequest as SaveHL7Patient, so a caller can run a request
            // through this first and inspect the PatientDedupInfoDTO before saving. The proxy
            // itself never chains the two calls.
            return this.PerformAction((svc) => svc.TestHL7Deduplication(req));
        }
    }
}
