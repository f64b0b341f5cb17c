using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities.DedupEntities
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class NewOrganizationDTO { }
    [DataContract] public class NewPatientDTO { }
    [DataContract] public class NewProviderDTO { }
}
