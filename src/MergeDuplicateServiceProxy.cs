/*
 * Client-side proxy for the duplicate-merge contract. Each method wraps a single call on
 * IMergeDuplicateService in a lambda and hands it to the inherited PerformAction. It returns
 * whatever PerformAction yields, without altering the arguments or the result. Each Get method
 * fetches a handler DTO for a pair of retained and duplicate ids. The matching Process step method
 * accepts a DTO of that same type.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.DataQuality;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Both derives from DynamicProxy of the contract and implements the contract, so an instance
    /// can be used wherever IMergeDuplicateService is expected.
    /// </summary>
    public class MergeDuplicateServiceProxy : DynamicProxy<IMergeDuplicateService>, IMergeDuplicateService
    {
        /// <summary>
        /// Passes false and the supplied bindings straight to the base constructor, and keeps no
        /// state of its own.
        /// </summary>
        public MergeDuplicateServiceProxy(DefaultBindings bindings) : base(false, bindings) { }

        public Response<DupeAddressHandlerDTO> GetAddresses(int retainedId, int dupeId)
        {
            // The lambda captures retainedId and dupeId and runs against the service instance that
            // PerformAction supplies. The generic argument matches the contract's return type.
            return PerformAction<Response<DupeAddressHandlerDTO>>(svc =>
                svc.GetAddresses(retainedId, dupeId));
        }

        public Response<DupeBloodObservationEventHandlerDTO> GetBloodObservationEvents(int retainedId, int dupeId)
        {
            return PerformAction<Response<DupeBloodObservationEventHandlerDTO>>(svc =>
                svc.GetBloodObservationEvents(retainedId, dupeId));
        }

        /// <summary>
        /// Unlike the other reads, this takes one person identifier instead of a retained/duplicate
        /// pair, and it returns a ResponseList rather than a Response.
        /// </summary>
        public ResponseList<DeletedDuplicatePatientDTO> GetDeletedDuplicatePatientList(int personIdentifier)
        {
            return PerformAction<ResponseList<DeletedDuplicatePatientDTO>>(svc =>
                svc.GetDeletedDuplicatePatientList(personIdentifier));
        }

        public Response<DupeOrganizationHandlerDTO> GetOrganizations(int retainedId, int dupeId)
        {
            return PerformAction<Response<DupeOrganizationHandlerDTO>>(svc =>
                svc.GetOrganizations(retainedId, dupeId));
        }

        public Response<DupePatientHandlerDTO> GetPatients(int retainedId, int dupeId)
        {
            return PerformAction<Response<DupePatientHandlerDTO>>(svc =>
                svc.GetPatients(retainedId, dupeId));
        }

        public Response<DupeProviderHandlerDTO> GetProviders(int retainedId, int dupeId)
        {
            return PerformAction<Response<DupeProviderHandlerDTO>>(svc =>
                svc.GetProviders(retainedId, dupeId));
        }

        /// <summary>
        /// Each step method takes the same DTO type that its Get method returns and forwards it
        /// without inspecting or validating it.
        /// </summary>
        public Response<DupeAddressHandlerDTO> ProcessAddressStep(DupeAddressHandlerDTO handler)
        {
            return PerformAction<Response<DupeAddressHandlerDTO>>(svc =>
                svc.ProcessAddressStep(handler));
        }

        public Response<DupeBloodObservationEventHandlerDTO> ProcessBloodObservationEventStep(DupeBloodObservationEventHandlerDTO handler)
        {
            return PerformAction<Response<DupeBloodObservationEventHandlerDTO>>(svc =>
                svc.ProcessBloodObservationEventStep(handler));
        }

        public Response<DupeOrganizationHandlerDTO> ProcessOrganizationStep(DupeOrganizationHandlerDTO handler)
        {
            return PerformAction<Response<DupeOrganizationHandlerDTO>>(svc =>
                svc.ProcessOrganizationStep(handler));
        }

        public Response<DupePatientHandlerDTO> ProcessPatientStep(DupePatientHandlerDTO handler)
        {
            return PerformAction<Response<DupePatientHandlerDTO>>(svc =>
                svc.ProcessPatientStep(handler));
        }

        public Response<DupeProviderHandlerDTO> ProcessProviderStep(DupeProviderHandlerDTO handler)
        {
            return PerformAction<Response<DupeProviderHandlerDTO>>(svc =>
                svc.ProcessProviderStep(handler));
        }
    }
}
