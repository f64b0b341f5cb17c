/*
 * Declares the WCF contract for letter templates at LetterTemplateService.svc. It covers template
 * records, the map from bookmarks to database columns, selection of patients or addresses by event
 * type, and letter generation from event and letter type pairs. The patient and address paths run
 * in parallel, with a matching operation for each.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Letters;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.TemplateLetter;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that LetterTemplateProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("LetterTemplateService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ILetterTemplateService : IBaseService
    {
        [OperationContract]
        ResponseList<LetterTemplateDTO> GetAll();

        [OperationContract]
        ResponseList<LetterTemplateDTO> GetByEventTypeId(int id);

        /// <summary>
        /// Returns void, so the caller learns of nothing but a fault, whereas DeleteLetterTemplate
        /// returns a Response.
        /// </summary>
        [OperationContract]
        void InsertLetterTemplate(LetterTemplateDTO letterTemplate);

        [OperationContract]
        Response DeleteLetterTemplate(int id);

        [OperationContract]
        ResponseList<DBColumnTemplateMapDTO> GetDbColumnTemplateMap();

        /// <summary>
        /// The patient and address ids travel as one string rather than a list of ints, so the
        /// caller must format them the way the service reads them.
        /// </summary>
        [OperationContract]
        ResponseList<LetterPatientInfoDTO> PatientEventLetterColumnForPrint(int eventTypeId, string patientIds);

        [OperationContract]
        ResponseList<LetterAddressInfoDTO> AddressEventLetterColumnForPrint(int eventTypeId, string addressIds);

        [OperationContract]
        ResponseList<BookmarkDBColumnDTO> BookmarkMapDbColumn_GetByLetterId(int letterId);

        [OperationContract]
        Response BookmarkMapDbColumn_Insert(BookmarkDBColumnDTO dbColumnTemplateMap);

        [OperationContract]
        Response BookmarkMapDbColumn_Delete(int id);

        /// <summary>
        /// This is the only operation here that returns ResponseListNullable rather than
        /// ResponseList.
        /// </summary>
        [OperationContract]
        ResponseListNullable<FileBookmarkDTO> GetFileBookMarks(int letterTemplateId);

        /// <summary>
        /// Takes the whole list of pairs in one call, together with the merge flag and userName,
        /// and answers with LetterTemplateDTO entries.
        /// </summary>
        [OperationContract]
        ResponseList<LetterTemplateDTO> GeneratePatientLetterForEventAndLetterType(List<PatientEventAndLetterTypeDTO> PatientEventAndLetterTypeId, bool canMergeDoucments, string userName);

        [OperationContract]
        ResponseList<LetterTemplateDTO> GenerateAddressLetterForEventAndLetterType(List<AddressEventAndLetterTypeDTO> AddressEventAndLetterTypeId, bool canMergeDoucments, string userName);

        /// <summary>
        /// pageIndex defaults to 1 for callers compiled against this interface, and the due date is
        /// nullable. Only this patient variant takes userName; GetAddressesByEventTypeId does not.
        /// </summary>
        [OperationContract]
        ResponseList<LetterPatientInfoDTO> GetPatientsByEventTypeId(string userName, int eventTypeId, DateTime? pbBTestDueDate, int pageIndex = 1);

        [OperationContract]
        ResponseList<LetterAddressInfoDTO> GetAddressesByEventTypeId(int eventTypeId, DateTime? pbBTestDueDate, int pageIndex = 1);
    }
}
