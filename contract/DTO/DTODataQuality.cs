using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.DataQuality
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class DeletedDuplicatePatientDTO { }
    [DataContract] public class DupeAddressHandlerDTO { }
    [DataContract] public class DupeBloodObservationEventHandlerDTO { }
    [DataContract] public class DupeOrganizationHandlerDTO { }
    [DataContract] public class DupePatientHandlerDTO { }
    [DataContract] public class DupeProviderHandlerDTO { }
}
