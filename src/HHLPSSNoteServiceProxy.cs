/*
 * Proxy for the note service contract that forwards each call to the remote service through the
 * inherited PerformAction helper. Lookups wrap their single integer key in a SimpleRequest, and
 * the list methods select notes by address, provider or organization. Insert, update, delete and
 * SetHomeMessage are void, so any result PerformAction produces is dropped and callers get nothing
 * back from them.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Notes;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Support;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class HHLPSSNoteServiceProxy : DynamicProxy<IHHLPSSNoteService>, IHHLPSSNoteService
    {
        public HHLPSSNoteServiceProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        /// <summary>
        /// The SimpleRequest is passed through unchanged; no unwrapping or check of the integer
        /// happens here.
        /// </summary>
        public ResponseList<HHLPSSNoteDTO> GetNoteListByAddress(Contract.Requests.SimpleRequest<int> placeAddressId)
        {
            return PerformAction(svc => svc.GetNoteListByAddress(placeAddressId));
        }

        public ResponseList<HHLPSSNoteDTO> GetNoteListByProvider(Contract.Requests.SimpleRequest<int> providerID)
        {
            return PerformAction(svc => svc.GetNoteListByProvider(providerID));
        }

        public ResponseList<HHLPSSNoteDTO> GetNoteListByOrganization(Contract.Requests.SimpleRequest<int> organizationID)
        {
            return PerformAction(svc => svc.GetNoteListByOrganization(organizationID));
        }

        public Response<HHLPSSNoteDTO> GetHHLPSSNote(Contract.Requests.SimpleRequest<int> noteID)
        {
            return PerformAction(svc => svc.GetHHLPSSNote(noteID));
        }

        /// <summary>
        /// Delete returns nothing, so callers cannot tell from this method whether a note was
        /// removed.
        /// </summary>
        public void DeleteHHLPSSNote(Contract.Requests.SimpleRequest<int> noteidentifier)
        {
            PerformAction(svc => svc.DeleteHHLPSSNote(noteidentifier));
        }

        public void InsertNote(Contract.Requests.Notes.InsertNoteRequest req)
        {
            PerformAction(svc => svc.InsertNote(req));
        }
        public void UpdateNote(Contract.Requests.Notes.UpdateNoteRequest req)
        {
            PerformAction(svc => svc.UpdateNote(req));
        }

        /// <summary>
        /// Reads the home message text; SetHomeMessage below is the matching write, taking an
        /// UpdateHomeMessageRequest.
        /// </summary>
        public Response<string> GetHomeMessage()
        {
            return PerformAction(svc => svc.GetHomeMessage());
        }

        public void SetHomeMessage(UpdateHomeMessageRequest req)
        {
            PerformAction(svc => svc.SetHomeMessage(req));
        }
    }
}
