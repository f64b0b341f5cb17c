using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class IdDescriptionDTO { }
    [DataContract] public class JurisdictionDTO { }
    [DataContract] public class RoleDTO { }
    [DataContract] public class UserDTO { }
}
