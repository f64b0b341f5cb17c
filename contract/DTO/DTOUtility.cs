using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Utility
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class BusinessRuleParamValueOrgDTO { }
    [DataContract] public class BusinessRuleParamValueOrgItemDTO { }
}
