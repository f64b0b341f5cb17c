/*
 * Declares the WCF contract for notes at HHLPSSNoteService.svc. Notes are listed by address,
 * provider or organization id, each wrapped in SimpleRequest<int>. The contract also reads and
 * writes a single home message string. The delete, insert, update and set operations return void,
 * so no outcome comes back in a response body.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Notes;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Support;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HHLPSSNoteServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSNoteService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSNoteService : IBaseService
    {
        [OperationContract]
        ResponseList<HHLPSSNoteDTO> GetNoteListByAddress(SimpleRequest<int> placeAddressId);

        [OperationContract]
        ResponseList<HHLPSSNoteDTO> GetNoteListByProvider(SimpleRequest<int> providerID);

        [OperationContract]
        ResponseList<HHLPSSNoteDTO> GetNoteListByOrganization(SimpleRequest<int> organizationID);

        [OperationContract]
        Response<HHLPSSNoteDTO> GetHHLPSSNote(SimpleRequest<int> noteID);

        /// <summary>
        /// Declared void without IsOneWay, so WCF still waits for the reply, and a service fault
        /// reaches the caller as an exception.
        /// </summary>
        [OperationContract]
        void DeleteHHLPSSNote(SimpleRequest<int> noteidentifier);

        [OperationContract]
        void InsertNote(InsertNoteRequest req);

        [OperationContract]
        void UpdateNote(UpdateNoteRequest req);

        [OperationContract]
        Response<string> GetHomeMessage();

        /// <summary>
        /// Pairs with GetHomeMessage; the new text travels inside UpdateHomeMessageRequest rather
        /// than as a plain string.
        /// </summary>
        [OperationContract]
        void SetHomeMessage(UpdateHomeMessageRequest req);
    }
}
