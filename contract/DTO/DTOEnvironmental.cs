using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class AddressDTO { }
    [DataContract] public class AddressSearchCriteriaDTO { }
    [DataContract] public class DedupAddressDTO { }
    [DataContract] public class EnvironmentalAddressListWithCountDTO { }
    [DataContract] public class InvestigationDTO { }
    [DataContract] public class ParsedAddressDTO { }
    [DataContract] public class PatientAddressDTO { }
    [DataContract] public class PropertyOwnerDTO { }
    [DataContract] public class ValidatedAddressDTO { }
}
