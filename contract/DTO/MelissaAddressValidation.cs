using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.AddressValidation
{
    /// <summary>
    /// Carried between the Melissa clients and the service as they are; the clients read none of their members.
    /// </summary>
    [DataContract] public class RequestArray { }
    [DataContract] public class ResponseArray { }
}
