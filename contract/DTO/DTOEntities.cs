/*
 * Declares the patient, person, guardian, organization, provider, group and address types as data
 * contracts with no members. Each is named on the wire by its class name within this CLR
 * namespace.
 */
using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class AssociatedPatientListingDTO { }
    [DataContract] public class BloodObservationEventDTO { }
    [DataContract] public class GroupMembershipManagerDTO { }
    [DataContract] public class GuardianDTO { }
    [DataContract] public class OrgListingDTO { }
    [DataContract] public class OrgPersonDTO { }
    [DataContract] public class OrgPersonListingDTO { }
    [DataContract] public class OrgPlaceAddressDTO { }
    [DataContract] public class OrganizationDTO { }
    [DataContract] public class PatientDTO { }
    /// <summary>
    /// PersonDTO, PersonInfoDTO and PersonOrgDTO share no base type, so the serializer treats each
    /// as a separate contract, and one cannot stand in for another.
    /// </summary>
    [DataContract] public class PersonDTO { }
    [DataContract] public class PersonGroupDTO { }
    [DataContract] public class PersonGroupListingDTO { }
    [DataContract] public class PersonGroupMemberDTO { }
    [DataContract] public class PersonInfoDTO { }
    [DataContract] public class PersonOrgDTO { }
    [DataContract] public class PersonPlaceAddressDTO { }
    [DataContract] public class PersonRelationshipDTO { }
    /// <summary>
    /// PlaceAddressDTO here and AddressDTO in the Environmental namespace are unrelated contracts.
    /// </summary>
    [DataContract] public class PlaceAddressDTO { }
    [DataContract] public class PlaceAddressInfoDTO { }
    [DataContract] public class ProviderDTO { }
    [DataContract] public class ProviderListingDTO { }
    [DataContract] public class TelephoneAddressDTO { }
}
