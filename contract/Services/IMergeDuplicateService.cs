/*
 * Declares the WCF operations for pairing a retained record with a duplicate across five entity
 * kinds: addresses, blood observation events, organizations, patients and providers. Each Get
 * operation takes the retained and duplicate identifiers and answers a handler DTO of its kind.
 * The matching Process step accepts that same handler type and answers one back, so a caller can
 * pass along the handler it fetched. One more operation lists the deleted duplicate patients for a
 * person identifier.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.DataQuality;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that MergeDuplicateServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MergeDuplicateService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IMergeDuplicateService : IBaseService
    {
        [OperationContract]
        Response<DupeAddressHandlerDTO> GetAddresses(int retainedId, int dupeId);

        [OperationContract]
        Response<DupeBloodObservationEventHandlerDTO> GetBloodObservationEvents(int retainedId, int dupeId);

        [OperationContract]
        ResponseList<DeletedDuplicatePatientDTO> GetDeletedDuplicatePatientList(int personIdentifier);

        [OperationContract]
        Response<DupeOrganizationHandlerDTO> GetOrganizations(int retainedId, int dupeId);

        [OperationContract]
        Response<DupePatientHandlerDTO> GetPatients(int retainedId, int dupeId);

        [OperationContract]
        Response<DupeProviderHandlerDTO> GetProviders(int retainedId, int dupeId);

        [OperationContract]
        Response<DupeAddressHandlerDTO> ProcessAddressStep(DupeAddressHandlerDTO handler);

        [OperationContract]
        Response<DupeBloodObservationEventHandlerDTO> ProcessBloodObservationEventStep(DupeBloodObservationEventHandlerDTO handler);

        [OperationContract]
        Response<DupeOrganizationHandlerDTO> ProcessOrganizationStep(DupeOrganizationHandlerDTO handler);

        [OperationContract]
        Response<DupePatientHandlerDTO> ProcessPatientStep(DupePatientHandlerDTO handler);

        [OperationContract]
        Response<DupeProviderHandlerDTO> ProcessProviderStep(DupeProviderHandlerDTO handler);
    }
}
