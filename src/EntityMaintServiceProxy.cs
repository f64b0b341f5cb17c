/*
 * Forwards every IEntityMaintService operation to a service instance supplied by the inherited
 * DynamicProxy<IEntityMaintService> base, so callers can hold this class wherever the interface is
 * expected. Each method builds a lambda that calls the same-named operation with the method's own
 * arguments on the svc parameter, hands that lambda to the inherited PerformAction, and returns
 * whatever PerformAction returns. The proxy declares no fields; any channel or connection state
 * belongs to the base class, configured once through the constructor. The operations cover
 * guardians, patients, persons, person groups, organizations, providers, telephone and place
 * addresses, and blood observation events.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Entities;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Patients;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities.DedupEntities;
using DALRIVIK.Lead.HHLPSS.WebService;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
	/// <summary>
	/// Sealed, so no subclass can replace the forwarding. Its public methods satisfy
	/// IEntityMaintService implicitly, so any signature change in the interface stops this class
	/// compiling until the matching method and its lambda are updated together.
	/// </summary>
	public sealed class EntityMaintServiceProxy : ServiceFactory.DynamicProxy<IEntityMaintService>, IEntityMaintService // NOSONAR
    {
        /// <summary>
        /// Passes the given bindings and a literal false to the base constructor. Whatever that
        /// flag controls is decided inside DynamicProxy, and this class adds nothing else at
        /// construction time.
        /// </summary>
        public EntityMaintServiceProxy(DefaultBindings bindings)
            : base(false, bindings)
        { }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GuardianDTO> GetPrimaryGuardian(int childIdentifier)
        {
			 // The call goes through the svc parameter, not through this. Writing
			 // this.GetPrimaryGuardian inside the lambda would re-enter this proxy instead of
			 // reaching the service.
			 return PerformAction(svc => svc.GetPrimaryGuardian(childIdentifier));
        }
        
        /// <summary>
        /// Looks the guardian up by a relationship identifier rather than the child identifier that
        /// GetPrimaryGuardian takes. Both are plain ints, so passing one in place of the other
        /// compiles without complaint.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GuardianDTO> GetGuardian(int relationshipIdentifier)
        {
			 return PerformAction(svc => svc.GetGuardian(relationshipIdentifier));
        }
        
        public ResponseList<GuardianDTO> GetPatientGuardians(int patientIdentifier)
        {
			 return PerformAction(svc => svc.GetPatientGuardians(patientIdentifier));
        }
        
        /// <summary>
        /// Takes the same patient identifier as GetPatientGuardians but calls a distinct service
        /// operation. The proxy does not merge or filter the two lists.
        /// </summary>
        public ResponseList<GuardianDTO> GetPotentialPatientGuardians(int patientIdentifier)
        {
			 return PerformAction(svc => svc.GetPotentialPatientGuardians(patientIdentifier));
        }
        
        /// <summary>
        /// The DTO is captured by the lambda and forwarded as given. Nothing here validates it, so
        /// a null info is not caught by the proxy.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GuardianDTO> SaveGuardian(GuardianDTO info)
        {
			 return PerformAction(svc => svc.SaveGuardian(info));
        }
        
        /// <summary>
        /// Unlike SaveGuardian, this returns the non-generic Response, so no GuardianDTO comes back
        /// through this signature.
        /// </summary>
        public Response SavePrimaryGuardian(PrimaryGuardianUpdateRequest req)
        {
			 return PerformAction(svc => svc.SavePrimaryGuardian(req));
        }
        
        public Response DeletePatient(int identifier)
        {
			 return PerformAction(svc => svc.DeletePatient(identifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PatientDTO> GetPatientSummary(int patientIdentifier)
        {
			 return PerformAction(svc => svc.GetPatientSummary(patientIdentifier));
        }
        
        /// <summary>
        /// The identifier travels as a separate argument next to the DTO, and both are forwarded in
        /// that order. Passing a different int would target another record with no compile error.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PatientDTO> SaveExistingPatient(PatientDTO info, int identifier)
        {
			 return PerformAction(svc => svc.SaveExistingPatient(info, identifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<TelephoneAddressDTO> UpdateTelephoneAddress(TelephoneAddressDTO taStruct)
        {
			 return PerformAction(svc => svc.UpdateTelephoneAddress(taStruct));
        }
        
        public Response DeleteTelephoneAddress(TelephoneAddressDTO taStruct)
        {
			 return PerformAction(svc => svc.DeleteTelephoneAddress(taStruct));
        }
        
        /// <summary>
        /// The identifier is nullable, and a null is forwarded untouched. How a missing identifier
        /// is answered is not decided in this proxy.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PlaceAddressDTO> GetPlaceAddress(int? identifier)
        {
			 return PerformAction(svc => svc.GetPlaceAddress(identifier));
        }
        
        /// <summary>
        /// Twenty parameters, many of them strings, are passed by position. The lambda must list
        /// them in exactly the interface order, because transposing two strings such as lastName
        /// and firstName still compiles but fills the wrong search fields.
        /// </summary>
        public ResponseList<PersonInfoDTO> SearchPatients(string userName, bool isStateUser, string stateIDText, string localIDText, int? hhlpssID, string lastName, string firstName, string socialSecurityNumber, string medicalNumber, string medicalRecNumber, string binNumber, int? jurisdictionID, string address, string city, string zip, string phone, bool xferred, string status, DateTime? dob, int? caseType)
        {
			 return PerformAction(svc => svc.SearchPatients(userName, isStateUser, stateIDText, localIDText, hhlpssID, lastName, firstName, socialSecurityNumber, medicalNumber, medicalRecNumber, binNumber, jurisdictionID, address, city, zip, phone, xferred, status, dob, caseType));
        }
        
        /// <summary>
        /// Seventeen positional arguments are mixed with nullable codes between the strings. Each
        /// int? is forwarded as null when absent rather than being turned into zero here.
        /// </summary>
        public ResponseList<PlaceAddressInfoDTO> SearchPlaceAddress(int? identifier, string streetNumber, int? directionPrefixCode, string streetName, int? streetTypeCode, int? directionSuffixCode, string aptUnitNumber, string cityName, int? countyCode, int? stateCode, string zip, string ownerName, string residentName, int? jurisdictionIdentifier, string username, bool isStateUser, int? investigationIdentifier)
        {
			 return PerformAction(svc => svc.SearchPlaceAddress(identifier, streetNumber, directionPrefixCode, streetName, streetTypeCode, directionSuffixCode, aptUnitNumber, cityName, countyCode, stateCode, zip, ownerName, residentName, jurisdictionIdentifier, username, isStateUser, investigationIdentifier));
        }
        
        /// <summary>
        /// Organization and person place-address deletes are separate operations taking the same
        /// int? shape. Handing a person-side identifier to this organization variant would not be
        /// detected by the proxy.
        /// </summary>
        public Response DeleteOrganizationPlaceAddress(int? identifier)
        {
			 return PerformAction(svc => svc.DeleteOrganizationPlaceAddress(identifier));
        }
        
        public Response DeletePersonPlaceAddress(int? identifier)
        {
			 return PerformAction(svc => svc.DeletePersonPlaceAddress(identifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PlaceAddressDTO> SavePlaceAddress(PlaceAddressDTO info)
        {
			 return PerformAction(svc => svc.SavePlaceAddress(info));
        }
        
        public ResponseList<OrgPlaceAddressDTO> GetOrganizationPlaceAddresses(int? organizationIdentifier, int? relationshipTypeCode)
        {
			 return PerformAction(svc => svc.GetOrganizationPlaceAddresses(organizationIdentifier, relationshipTypeCode));
        }
        
        /// <summary>
        /// Spells out the Common namespace for the non-generic Response, while neighbours such as
        /// DeletePersonPlaceAddress use the short name. Whichever form is used must resolve to the
        /// type IEntityMaintService declares, or the interface is not satisfied.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response SaveOrganizationPlaceAddress(OrgPlaceAddressDTO organizationPlaceAddressInfo)
        {
			 return PerformAction(svc => svc.SaveOrganizationPlaceAddress(organizationPlaceAddressInfo));
        }
        
        public ResponseList<PersonPlaceAddressDTO> GetPersonPlaceAddresses(int? personIdentifier, int? relationshipTypeCode)
        {
			 return PerformAction(svc => svc.GetPersonPlaceAddresses(personIdentifier, relationshipTypeCode));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response SavePersonPlaceAddress(PersonPlaceAddressDTO personPlaceAddressInfo)
        {
			 return PerformAction(svc => svc.SavePersonPlaceAddress(personPlaceAddressInfo));
        }
        
        public ResponseList<PersonRelationshipDTO> GetPersonRelationships(int personId)
        {
			 return PerformAction(svc => svc.GetPersonRelationships(personId));
        }
        
        /// <summary>
        /// The whole relationships array goes to the service in one call, and a list of results
        /// comes back. Empty and null arrays get no special treatment here.
        /// </summary>
        public ResponseList<PersonRelationshipDTO> SavePersonRelationships(PersonRelationshipDTO[] relationships)
        {
			 return PerformAction(svc => svc.SavePersonRelationships(relationships));
        }
        
        /// <summary>
        /// Single-relationship counterpart of SavePersonRelationships that returns one DTO instead
        /// of a list.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonRelationshipDTO> SavePersonRelationship(PersonRelationshipDTO relationship)
        {
			 return PerformAction(svc => svc.SavePersonRelationship(relationship));
        }
        
        public ResponseList<PersonGroupListingDTO> GetPersonGroupList(int? groupType, string groupNameFilter, int? status, int? jurisdiction)
        {
			 return PerformAction(svc => svc.GetPersonGroupList(groupType, groupNameFilter, status, jurisdiction));
        }
        
        /// <summary>
        /// The parameter order differs from GetPersonGroupList: groupNameFilter comes last here,
        /// after jurisdiction. Only a misplaced string would fail to compile; status and
        /// jurisdiction are both int? and could be swapped silently.
        /// </summary>
        public ResponseList<PersonGroupListingDTO> GetPersonGroupListForPerson(int personIdentifier, int? groupType, int? status, int? jurisdiction, string groupNameFilter)
        {
			 return PerformAction(svc => svc.GetPersonGroupListForPerson(personIdentifier, groupType, status, jurisdiction, groupNameFilter));
        }
        
        public Response DeletePersonGroup(int identifier)
        {
			 return PerformAction(svc => svc.DeletePersonGroup(identifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonGroupDTO> SavePersonGroup(PersonGroupDTO group)
        {
			 return PerformAction(svc => svc.SavePersonGroup(group));
        }
        
        /// <summary>
        /// The isProvider flag is forwarded with the identifier. SavePerson below takes the same
        /// flag alongside its DTO and identifier.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonDTO> GetPerson(int identifier, bool isProvider)
        {
			 return PerformAction(svc => svc.GetPerson(identifier, isProvider));
        }
        
        /// <summary>
        /// The role code is a SharedEnums.PersonPublicHealthCaseRoleType value passed through as
        /// is. The proxy does not check that it is a defined member of the enum.
        /// </summary>
        public Response DeletePerson(int identifier, SharedEnums.PersonPublicHealthCaseRoleType personRoleCode)
        {
			 return PerformAction(svc => svc.DeletePerson(identifier, personRoleCode));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonDTO> SavePerson(PersonDTO info, int identifier, bool isProvider)
        {
			 return PerformAction(svc => svc.SavePerson(info, identifier, isProvider));
        }
        
        /// <summary>
        /// Mirrors SearchPatients except that the fifth argument is the string hhlpssIDText instead
        /// of int? hhlpssID. An ID of 42 is sent as "42" here but as 42 there, and no conversion
        /// happens in the proxy.
        /// </summary>
        public ResponseList<PersonInfoDTO> SearchPersons(string userName, bool isStateUser, string stateIDText, string localIDText, string hhlpssIDText, string lastName, string firstName, string socialSecurityNumber, string medicalNumber, string medicalRecNumber, string binNumber, int? jurisdictionID, string address, string city, string zip, string phone, bool xferred, string status, DateTime? dob, int? caseType)
        {
			 return PerformAction(svc => svc.SearchPersons(userName, isStateUser, stateIDText, localIDText, hhlpssIDText, lastName, firstName, socialSecurityNumber, medicalNumber, medicalRecNumber, binNumber, jurisdictionID, address, city, zip, phone, xferred, status, dob, caseType));
        }
        
        /// <summary>
        /// Several nullable identifiers accompany the member array, but jurisdictionIdentifier is a
        /// plain int. Callers must therefore always supply a value, and a default 0 is forwarded as
        /// 0.
        /// </summary>
        public ResponseList<PersonGroupMemberDTO> SavePersonGroupMembers(PersonGroupMemberDTO[] personGroupMembers, int? personIdentifier, int? personGroupIdentifier, int? currentPersonIdentifier, int jurisdictionIdentifier)
        {
			 return PerformAction(svc => svc.SavePersonGroupMembers(personGroupMembers, personIdentifier, personGroupIdentifier, currentPersonIdentifier, jurisdictionIdentifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<OrganizationDTO> GetLandlord(int addressIdentifier)
        {
			 return PerformAction(svc => svc.GetLandlord(addressIdentifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<OrganizationDTO> GetOrganization(int organizationID)
        {
			 return PerformAction(svc => svc.GetOrganization(organizationID));
        }
        
        public ResponseList<TelephoneAddressDTO> GetOrganizationTelephones(int organizationID)
        {
			 return PerformAction(svc => svc.GetOrganizationTelephones(organizationID));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<OrgPersonDTO> GetOrganizationPerson(int identifier)
        {
			 return PerformAction(svc => svc.GetOrganizationPerson(identifier));
        }
        
        public ResponseList<OrgPersonListingDTO> GetOrganizationDirectors(int organizationID)
        {
			 return PerformAction(svc => svc.GetOrganizationDirectors(organizationID));
        }
        
        /// <summary>
        /// typeCode is a required int while identifier is nullable. The orgName and cliaNumber
        /// strings are forwarded without trimming or other changes.
        /// </summary>
        public ResponseList<OrgListingDTO> GetOrganizationList(int typeCode, int? identifier, string orgName, string cliaNumber)
        {
			 return PerformAction(svc => svc.GetOrganizationList(typeCode, identifier, orgName, cliaNumber));
        }
        
        /// <summary>
        /// Takes one OrgSearchRequest object instead of positional filters. Adding a search field
        /// therefore changes the request type rather than this signature.
        /// </summary>
        public ResponseList<OrgListingDTO> SearchOrganizations(OrgSearchRequest searchParameters)
        {
			 return PerformAction(svc => svc.SearchOrganizations(searchParameters));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<OrgPersonDTO> SaveOrganizationPerson(OrgPersonDTO orgPersonInfo)
        {
			 return PerformAction(svc => svc.SaveOrganizationPerson(orgPersonInfo));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonOrgDTO> GetPersonOrganization(int? identifier)
        {
			 return PerformAction(svc => svc.GetPersonOrganization(identifier));
        }
        
        public ResponseList<PersonOrgDTO> GetPersonOrganizations(int? personIdentifier, int? personRoleCode)
        {
			 return PerformAction(svc => svc.GetPersonOrganizations(personIdentifier, personRoleCode));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PersonOrgDTO> SavePersonOrganization(PersonOrgDTO orgPersonInfo)
        {
			 return PerformAction(svc => svc.SavePersonOrganization(orgPersonInfo));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<OrganizationDTO> SaveOrganization(OrganizationDTO info)
        {
			 return PerformAction(svc => svc.SaveOrganization(info));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<NewOrganizationDTO> SaveNewOrganization(NewOrganizationDTO info)
        {
			 return PerformAction(svc => svc.SaveNewOrganization(info));
        }
        
        /// <summary>
        /// Forwards the phone array together with orgId, which is a plain int. This differs from
        /// the nullable organization identifiers used by the place-address methods.
        /// </summary>
        public ResponseList<TelephoneAddressDTO> SaveOrganizationTelephones(TelephoneAddressDTO[] phones, int orgId)
        {
			 return PerformAction(svc => svc.SaveOrganizationTelephones(phones, orgId));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<ProviderDTO> GetProvider(int? providerIdentifier)
        {
			 return PerformAction(svc => svc.GetProvider(providerIdentifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<ProviderDTO> SaveProvider(ProviderDTO info)
        {
			 return PerformAction(svc => svc.SaveProvider(info));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<NewProviderDTO> SaveNewProvider(NewProviderDTO info)
        {
			 return PerformAction(svc => svc.SaveNewProvider(info));
        }
        
        public Response DeleteProvider(int providerIdentifier)
        {
			 return PerformAction(svc => svc.DeleteProvider(providerIdentifier));
        }
        
        public Response DeleteOrganization(int? orgIdentifier)
        {
			 return PerformAction(svc => svc.DeleteOrganization(orgIdentifier));
        }
        
        /// <summary>
        /// All three filters can be left empty: id is nullable and the names are strings. Each is
        /// forwarded exactly as given.
        /// </summary>
        public ResponseList<ProviderListingDTO> GetProviderChoiceList(int? id, string firstName, string lastName)
        {
			 return PerformAction(svc => svc.GetProviderChoiceList(id, firstName, lastName));
        }
        
        public ResponseList<AssociatedPatientListingDTO> GetProviderChildrenList(int? id)
        {
			 return PerformAction(svc => svc.GetProviderChildrenList(id));
        }
        
        public ResponseList<PersonInfoDTO> SearchProviders(string userName, bool isStateUser, string lastName, string firstName, string organization, string address, string city, string zip, string phone, string status, DateTime? dob, int? providerID)
        {
			 return PerformAction(svc => svc.SearchProviders(userName, isStateUser, lastName, firstName, organization, address, city, zip, phone, status, dob, providerID));
        }
        
        /// <summary>
        /// Blood observation events are saved and read back as the same BloodObservationEventDTO
        /// type, whose nullable identifier GetBloodObservationEvent accepts.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<BloodObservationEventDTO> SaveBloodObservationEvent(BloodObservationEventDTO bloodObservationEventInfo)
        {
			 return PerformAction(svc => svc.SaveBloodObservationEvent(bloodObservationEventInfo));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<BloodObservationEventDTO> GetBloodObservationEvent(int? bloodObservationEventIdentifier)
        {
			 return PerformAction(svc => svc.GetBloodObservationEvent(bloodObservationEventIdentifier));
        }
        
        /// <summary>
        /// The blood lead list and the other blood observation list below are separate operations
        /// over the same nullable patient identifier.
        /// </summary>
        public ResponseList<BloodObservationEventDTO> GetBloodLeadObservationEventList(int? patientIdentifier)
        {
			 return PerformAction(svc => svc.GetBloodLeadObservationEventList(patientIdentifier));
        }
        
        public ResponseList<BloodObservationEventDTO> GetOtherBloodObservationEventList(int? patientIdentifier)
        {
			 return PerformAction(svc => svc.GetOtherBloodObservationEventList(patientIdentifier));
        }
        
        /// <summary>
        /// Both identifiers are required ints, and the second scopes the lookup to a person.
        /// GetPlaceAddressForOrganization takes an organization identifier in the same position.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PlaceAddressDTO> GetPlaceAddressForPerson(int identifier, int personIdentifier)
        {
			 return PerformAction(svc => svc.GetPlaceAddressForPerson(identifier, personIdentifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<PlaceAddressDTO> GetPlaceAddressForOrganization(int identifier, int orgIdentifier)
        {
			 return PerformAction(svc => svc.GetPlaceAddressForOrganization(identifier, orgIdentifier));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<NewPatientDTO> SaveNewPatient(NewPatientDTO info)
        {
			 return PerformAction(svc => svc.SaveNewPatient(info));
        }
        
        /// <summary>
        /// Sends a single GroupMembershipManagerDTO and receives the same DTO type back in the
        /// response.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GroupMembershipManagerDTO> SaveNewPersonGroupAndMember(GroupMembershipManagerDTO gmm)
        {
			 return PerformAction(svc => svc.SaveNewPersonGroupAndMember(gmm));
        }
        
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GroupMembershipManagerDTO> GetGroupAndMembers(int personGroupIdentifier)
        {
			 return PerformAction(svc => svc.GetGroupAndMembers(personGroupIdentifier));
        }
        
        /// <summary>
        /// Adds a groupType argument ahead of the group identifier used by GetGroupAndMembers. Both
        /// ints are forwarded in the order shown, and swapping them would still compile.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<GroupMembershipManagerDTO> GetGroupsAndMembers(int groupType, int personGroupIdentifier)
        {
			 return PerformAction(svc => svc.GetGroupsAndMembers(groupType, personGroupIdentifier));
        }
    }
}
