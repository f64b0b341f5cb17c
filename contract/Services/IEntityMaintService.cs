/*
 * Declares the WCF contract for entity maintenance: patients, guardians, persons with their
 * relationships and groups, organizations with their people and phones, providers, place addresses
 * and blood observation events, published through HHLPSSServiceContract as EntityMaintService.svc.
 * It sits in the WebService namespace, unlike the other contracts, and imports the Contract
 * namespace. Many members take long lists of primitive and nullable parameters rather than request
 * objects; in WCF those names are part of the message, so a change here must be matched by the
 * service.
 */
using System;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Entities.DedupEntities;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Entities;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Patients;
using DALRIVIK.Lead.HHLPSS.SharedEnums;

namespace DALRIVIK.Lead.HHLPSS.WebService
{
    /// <summary>
    /// The operations that EntityMaintServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("EntityMaintService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IEntityMaintService : IBaseService
    {
        /// <summary>
        /// Guardians are read by child, relationship or patient identifier, and every guardian read
        /// returns the same GuardianDTO form.
        /// </summary>
        [OperationContract]
        Response<GuardianDTO> GetPrimaryGuardian(int childIdentifier);

        [OperationContract]
        Response<GuardianDTO> GetGuardian(int relationshipIdentifier);

        [OperationContract]
        ResponseList<GuardianDTO> GetPatientGuardians(int patientIdentifier);

        [OperationContract]
        ResponseList<GuardianDTO> GetPotentialPatientGuardians(int patientIdentifier);

        [OperationContract]
        Response<GuardianDTO> SaveGuardian(GuardianDTO info);

        /// <summary>
        /// Unlike SaveGuardian, which takes and returns a GuardianDTO, this takes a
        /// PrimaryGuardianUpdateRequest and returns a plain Response.
        /// </summary>
        [OperationContract]
        Response SavePrimaryGuardian(PrimaryGuardianUpdateRequest req);

        [OperationContract]
        Response DeletePatient(int identifier);

        [OperationContract]
        Response<PatientDTO> GetPatientSummary(int patientIdentifier);

        /// <summary>
        /// Takes the DTO and the identifier as separate parameters, as SavePerson does.
        /// </summary>
        [OperationContract]
        Response<PatientDTO> SaveExistingPatient(PatientDTO info, int identifier);

        [OperationContract]
        Response<TelephoneAddressDTO> UpdateTelephoneAddress(TelephoneAddressDTO taStruct);

        /// <summary>
        /// Deletion takes the whole TelephoneAddressDTO rather than an identifier.
        /// </summary>
        [OperationContract]
        Response DeleteTelephoneAddress(TelephoneAddressDTO taStruct);

        /// <summary>
        /// The identifier is nullable here and in the place address deletes below.
        /// </summary>
        [OperationContract]
        Response<PlaceAddressDTO> GetPlaceAddress(int? identifier);

        /// <summary>
        /// Takes twenty parameters in a fixed order; hhlpssID is an int? here, while SearchPersons
        /// takes the string hhlpssIDText in the same position, so callers cannot pass one value to
        /// both unchanged.
        /// </summary>
        [OperationContract]
        ResponseList<PersonInfoDTO> SearchPatients(string userName, bool isStateUser, string stateIDText, string localIDText, int? hhlpssID, string lastName, string firstName, string socialSecurityNumber, string medicalNumber, string medicalRecNumber, string binNumber, int? jurisdictionID, string address, string city, string zip, string phone, bool xferred, string status, DateTime? dob, int? caseType);

        /// <summary>
        /// Address parts are split into text and nullable code parameters such as streetTypeCode
        /// and stateCode, followed by owner and resident names, jurisdiction, the user name and
        /// state-user flag, and an investigation identifier.
        /// </summary>
        [OperationContract]
        ResponseList<PlaceAddressInfoDTO> SearchPlaceAddress(int? identifier, string streetNumber, int? directionPrefixCode, string streetName, int? streetTypeCode, int? directionSuffixCode, string aptUnitNumber, string cityName, int? countyCode, int? stateCode, string zip, string ownerName, string residentName, int? jurisdictionIdentifier, string username, bool isStateUser, int? investigationIdentifier);

        [OperationContract]
        Response DeleteOrganizationPlaceAddress(int? identifier);

        [OperationContract]
        Response DeletePersonPlaceAddress(int? identifier);

        [OperationContract]
        Response<PlaceAddressDTO> SavePlaceAddress(PlaceAddressDTO info);

        /// <summary>
        /// This and GetPersonPlaceAddresses both filter by a nullable owner identifier and a
        /// nullable relationship type code.
        /// </summary>
        [OperationContract]
        ResponseList<OrgPlaceAddressDTO> GetOrganizationPlaceAddresses(int? organizationIdentifier, int? relationshipTypeCode);

        [OperationContract]
        Response SaveOrganizationPlaceAddress(OrgPlaceAddressDTO organizationPlaceAddressInfo);

        [OperationContract]
        ResponseList<PersonPlaceAddressDTO> GetPersonPlaceAddresses(int? personIdentifier, int? relationshipTypeCode);

        [OperationContract]
        Response SavePersonPlaceAddress(PersonPlaceAddressDTO personPlaceAddressInfo);

        [OperationContract]
        ResponseList<PersonRelationshipDTO> GetPersonRelationships(int personId);

        /// <summary>
        /// Takes an array and returns a ResponseList; SavePersonRelationship saves one and returns
        /// it in Response.
        /// </summary>
        [OperationContract]
        ResponseList<PersonRelationshipDTO> SavePersonRelationships(PersonRelationshipDTO[] relationships);

        [OperationContract]
        Response<PersonRelationshipDTO> SavePersonRelationship(PersonRelationshipDTO relationship);

        /// <summary>
        /// Filters are nullable ints plus a name filter; GetPersonGroupListForPerson takes the same
        /// filters in a different order, with the person identifier first and the name filter last.
        /// </summary>
        [OperationContract]
        ResponseList<PersonGroupListingDTO> GetPersonGroupList(int? groupType, string groupNameFilter, int? status, int? jurisdiction);

        [OperationContract]
        ResponseList<PersonGroupListingDTO> GetPersonGroupListForPerson(int personIdentifier, int? groupType, int? status, int? jurisdiction, string groupNameFilter);

        [OperationContract]
        Response DeletePersonGroup(int identifier);

        [OperationContract]
        Response<PersonGroupDTO> SavePersonGroup(PersonGroupDTO group);

        /// <summary>
        /// isProvider is passed to the read and the save, while DeletePerson takes a
        /// PersonPublicHealthCaseRoleType instead.
        /// </summary>
        [OperationContract]
        Response<PersonDTO> GetPerson(int identifier, bool isProvider);

        [OperationContract]
        Response DeletePerson(int identifier, PersonPublicHealthCaseRoleType personRoleCode);

        [OperationContract]
        Response<PersonDTO> SavePerson(PersonDTO info, int identifier, bool isProvider);

        [OperationContract]
        ResponseList<PersonInfoDTO> SearchPersons(string userName, bool isStateUser, string stateIDText, string localIDText, string hhlpssIDText, string lastName, string firstName, string socialSecurityNumber, string medicalNumber, string medicalRecNumber, string binNumber, int? jurisdictionID, string address, string city, string zip, string phone, bool xferred, string status, DateTime? dob, int? caseType);

        /// <summary>
        /// Takes the member array with three nullable identifiers and a required int jurisdiction
        /// identifier.
        /// </summary>
        [OperationContract]
        ResponseList<PersonGroupMemberDTO> SavePersonGroupMembers(PersonGroupMemberDTO[] personGroupMembers, int? personIdentifier, int? personGroupIdentifier, int? currentPersonIdentifier, int jurisdictionIdentifier);

        [OperationContract]
        Response<OrganizationDTO> GetLandlord(int addressIdentifier);

        [OperationContract]
        Response<OrganizationDTO> GetOrganization(int organizationID);

        [OperationContract]
        ResponseList<TelephoneAddressDTO> GetOrganizationTelephones(int organizationID);

        [OperationContract]
        Response<OrgPersonDTO> GetOrganizationPerson(int identifier);

        [OperationContract]
        ResponseList<OrgPersonListingDTO> GetOrganizationDirectors(int organizationID);

        /// <summary>
        /// Takes a type code and filters as separate parameters, while SearchOrganizations takes an
        /// OrgSearchRequest; both return OrgListingDTO.
        /// </summary>
        [OperationContract]
        ResponseList<OrgListingDTO> GetOrganizationList(int typeCode, int? identifier, string orgName, string cliaNumber);

        [OperationContract]
        ResponseList<OrgListingDTO> SearchOrganizations(OrgSearchRequest searchParameters);

        [OperationContract]
        Response<OrgPersonDTO> SaveOrganizationPerson(OrgPersonDTO orgPersonInfo);

        [OperationContract]
        Response<PersonOrgDTO> GetPersonOrganization(int? identifier);

        [OperationContract]
        ResponseList<PersonOrgDTO> GetPersonOrganizations(int? personIdentifier, int? personRoleCode);

        [OperationContract]
        Response<PersonOrgDTO> SavePersonOrganization(PersonOrgDTO orgPersonInfo);

        [OperationContract]
        Response<OrganizationDTO> SaveOrganization(OrganizationDTO info);

        /// <summary>
        /// SaveNewOrganization and SaveNewProvider use NewOrganizationDTO and NewProviderDTO,
        /// distinct from the types of SaveOrganization and SaveProvider.
        /// </summary>
        [OperationContract]
        Response<NewOrganizationDTO> SaveNewOrganization(NewOrganizationDTO info);

        /// <summary>
        /// Takes the phone array with the organization id and returns a ResponseList of
        /// TelephoneAddressDTO.
        /// </summary>
        [OperationContract]
        ResponseList<TelephoneAddressDTO> SaveOrganizationTelephones(TelephoneAddressDTO[] phones, int orgId);

        [OperationContract]
        Response<ProviderDTO> GetProvider(int? providerIdentifier);

        [OperationContract]
        Response<ProviderDTO> SaveProvider(ProviderDTO info);

        [OperationContract]
        Response<NewProviderDTO> SaveNewProvider(NewProviderDTO info);

        /// <summary>
        /// DeleteProvider takes an int, whereas DeleteOrganization takes a nullable int.
        /// </summary>
        [OperationContract]
        Response DeleteProvider(int providerIdentifier);

        [OperationContract]
        Response DeleteOrganization(int? orgIdentifier);

        [OperationContract]
        ResponseList<ProviderListingDTO> GetProviderChoiceList(int? id, string firstName, string lastName);

        [OperationContract]
        ResponseList<AssociatedPatientListingDTO> GetProviderChildrenList(int? id);

        /// <summary>
        /// Takes twelve parameters in a fixed order, ending with providerID as a nullable int.
        /// </summary>
        [OperationContract]
        ResponseList<PersonInfoDTO> SearchProviders(string userName, bool isStateUser, string lastName, string firstName, string organization, string address, string city, string zip, string phone, string status, DateTime? dob, int? providerID);

        [OperationContract]
        Response<BloodObservationEventDTO> SaveBloodObservationEvent(BloodObservationEventDTO bloodObservationEventInfo);

        [OperationContract]
        Response<BloodObservationEventDTO> GetBloodObservationEvent(int? bloodObservationEventIdentifier);

        /// <summary>
        /// Blood lead and other blood observation events are listed by separate calls, each keyed
        /// by a nullable patient identifier.
        /// </summary>
        [OperationContract]
        ResponseList<BloodObservationEventDTO> GetBloodLeadObservationEventList(int? patientIdentifier);

        [OperationContract]
        ResponseList<BloodObservationEventDTO> GetOtherBloodObservationEventList(int? patientIdentifier);

        /// <summary>
        /// Takes the address identifier together with the person's, both as non-nullable ints,
        /// unlike GetPlaceAddress.
        /// </summary>
        [OperationContract]
        Response<PlaceAddressDTO> GetPlaceAddressForPerson(int identifier, int personIdentifier);

        [OperationContract]
        Response<PlaceAddressDTO> GetPlaceAddressForOrganization(int identifier, int orgIdentifier);

        [OperationContract]
        Response<NewPatientDTO> SaveNewPatient(NewPatientDTO info);

        [OperationContract]
        Response<GroupMembershipManagerDTO> SaveNewPersonGroupAndMember(GroupMembershipManagerDTO gmm);

        /// <summary>
        /// GetGroupsAndMembers adds a group type before the same group identifier.
        /// </summary>
        [OperationContract]
        Response<GroupMembershipManagerDTO> GetGroupAndMembers(int personGroupIdentifier);

        [OperationContract]
        Response<GroupMembershipManagerDTO> GetGroupsAndMembers(int groupType, int personGroupIdentifier);
    }
}
