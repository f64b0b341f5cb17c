/*
 * A client proxy for ILetterTemplateService that covers letter templates, bookmark-to-column maps
 * and letter generation, with each method forwarding its arguments unchanged through the base
 * PerformAction.
 */
using System;
using System.Collections.Generic;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Letters;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.TemplateLetter;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;


namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.v1
{
    public class LetterTemplateProxy : DynamicProxy<ILetterTemplateService>, ILetterTemplateService
    {

        /// <summary>
        /// Because true is passed to the base, construction contacts nothing, and each call opens,
        /// uses and closes its own channel, so one proxy instance can be kept and reused across
        /// calls.
        /// </summary>
        public LetterTemplateProxy(DefaultBindings bindings) : base(true, bindings)
        {
        }
        public ResponseList<LetterTemplateDTO> GetAll()
        {
            return PerformAction(svc => svc.GetAll());
        }

        public ResponseList<LetterTemplateDTO> GetByEventTypeId(int id)
        {
            return PerformAction(svc => svc.GetByEventTypeId(id));
        }
        /// <summary>
        /// Uses the Action overload of PerformAction, so nothing comes back to the caller, and a
        /// failure still surfaces as the exception from RemoteServiceException.Process.
        /// </summary>
        public void InsertLetterTemplate(LetterTemplateDTO letterTemplate)
        {
            PerformAction(svc => svc.InsertLetterTemplate(letterTemplate));
        }

        public Response DeleteLetterTemplate(int id)
        {
            return PerformAction(svc => svc.DeleteLetterTemplate(id));
        }

        public ResponseList<DBColumnTemplateMapDTO> GetDbColumnTemplateMap()
        {
            return PerformAction(svc => svc.GetDbColumnTemplateMap());
        }

        /// <summary>
        /// The patientIds value travels as a single string and is not parsed or split here, so its
        /// format is left entirely to the service.
        /// </summary>
        public ResponseList<LetterPatientInfoDTO> PatientEventLetterColumnForPrint(int eventTypeId, string patientIds)
        {
            return PerformAction(svc => svc.PatientEventLetterColumnForPrint(eventTypeId,patientIds));
        }
        public ResponseList<LetterAddressInfoDTO> AddressEventLetterColumnForPrint(int eventTypeId, string addressIds)
        {
            return PerformAction(svc => svc.AddressEventLetterColumnForPrint(eventTypeId, addressIds));
        }
        public ResponseList<BookmarkDBColumnDTO> BookmarkMapDbColumn_GetByLetterId(int letterId)
        {
            return PerformAction(svc => svc.BookmarkMapDbColumn_GetByLetterId(letterId));
        }

        public Response BookmarkMapDbColumn_Insert(BookmarkDBColumnDTO dbColumnTemplateMap)
        {
            return PerformAction(svc => svc.BookmarkMapDbColumn_Insert(dbColumnTemplateMap));
        }

        public Response BookmarkMapDbColumn_Delete(int id)
        {
            return PerformAction(svc => svc.BookmarkMapDbColumn_Delete(id));
        }

        /// <summary>
        /// The nullable response type comes straight from the service, and the proxy adds no
        /// handling of its own.
        /// </summary>
        public ResponseListNullable<FileBookmarkDTO> GetFileBookMarks(int letterTemplateId)
        {
            return PerformAction(svc => svc.GetFileBookMarks(letterTemplateId));
        }
        /// <summary>
        /// The whole list is sent in one call over one channel, together with the merge flag and
        /// the user name.
        /// </summary>
        public ResponseList<LetterTemplateDTO> GeneratePatientLetterForEventAndLetterType(List<PatientEventAndLetterTypeDTO> PatientEventAndLetterTypeId, bool canMergeDoucments, string userName)
        {
            return PerformAction(svc => svc.GeneratePatientLetterForEventAndLetterType(PatientEventAndLetterTypeId, canMergeDoucments, userName));
        }
        public ResponseList<LetterTemplateDTO> GenerateAddressLetterForEventAndLetterType(List<AddressEventAndLetterTypeDTO> AddressEventAndLetterTypeId, bool canMergeDoucments, string userName)
        {
            return PerformAction(svc => svc.GenerateAddressLetterForEventAndLetterType(AddressEventAndLetterTypeId, canMergeDoucments, userName));
        }
        /// <summary>
        /// pageIndex defaults to 1 and is always forwarded explicitly, so callers that omit it
        /// still send a page index of 1 to the service.
        /// </summary>
        public ResponseList<LetterPatientInfoDTO> GetPatientsByEventTypeId(string userName, int eventTypeId, DateTime? pbBTestDueDate,  int pageIndex = 1)
        {
            return PerformAction(svc => svc.GetPatientsByEventTypeId(userName, eventTypeId,pbBTestDueDate,pageIndex));
        }
        /// <summary>
        /// Paging works the same way as in the patient variant, and a null pbBTestDueDate is passed
        /// through to the service as null.
        /// </summary>
        public ResponseList<LetterAddressInfoDTO> GetAddressesByEventTypeId(int eventTypeId, DateTime? pbBTestDueDate,  int pageIndex = 1)
        {
            return PerformAction(svc => svc.GetAddressesByEventTypeId(eventTypeId,pbBTestDueDate,pageIndex));
        }
    }
}
