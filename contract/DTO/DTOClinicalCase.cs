/*
 * Declares the clinical-case message types as data contracts with no members, covering case
 * events, assignments, household, lab, note and file records. As [DataContract] sets no Name or
 * Namespace, the serializer names each type on the wire by its class name and this CLR namespace.
 */
using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class AssignmentListItemDTO { }
    /// <summary>
    /// Renaming a class here or moving the namespace changes that wire name, so client and service
    /// must change together or calls fail to deserialize.
    /// </summary>
    [DataContract] public class BloodObservationEventListItemDTO { }
    [DataContract] public class CaseDispositionEventDTO { }
    [DataContract] public class CaseHistoryDTO { }
    [DataContract] public class CaseInitiationEventDTO { }
    [DataContract] public class CaseManagementAssignmentDTO { }
    [DataContract] public class CaseProviderInformationDTO { }
    [DataContract] public class ChelationEpisodeDTO { }
    [DataContract] public class ClinicalPublicHealthCaseDTO { }
    [DataContract] public class CosmeticsDTO { }
    [DataContract] public class DedupBloodDTO { }
    [DataContract] public class DedupPatientDTO { }
    [DataContract] public class EventDTO { }
    [DataContract] public class FoodDrinkDTO { }
    [DataContract] public class HHLPSSFileDTO { }
    [DataContract] public class HHLPSSFileInfoDTO { }
    [DataContract] public class HL7ProcessingEntityDTO { }
    [DataContract] public class HealthInsuranceInformationDTO { }
    [DataContract] public class HealthStatusDTO { }
    [DataContract] public class HobbiesDTO { }
    [DataContract] public class HomeRemediesTraditionalMedicinesDTO { }
    [DataContract] public class HouseholdMemberCandidateListingDTO { }
    [DataContract] public class HouseholdMemberDTO { }
    /// <summary>
    /// HouseholdMemberStruct is declared as a class like its neighbours, so it is a reference type
    /// and may be null.
    /// </summary>
    [DataContract] public class HouseholdMemberStruct { }
    [DataContract] public class InvestigatorAssignmentDTO { }
    [DataContract] public class LabDTO { }
    [DataContract] public class MobilityAndBehaviorDTO { }
    [DataContract] public class NoteDTO { }
    [DataContract] public class OtherPotentialSourcesInvestigatedDTO { }
    [DataContract] public class PatientCaseDTO { }
    [DataContract] public class PatientInfoDTO { }
    [DataContract] public class PotteryUtensilsDTO { }
    [DataContract] public class ProviderNameDTO { }
    [DataContract] public class RecordOrgDTO { }
    /// <summary>
    /// A property added to any of these is serialized only once it is marked [DataMember]; the
    /// attribute on the class alone opts no member in.
    /// </summary>
    [DataContract] public class TakeHomeDTO { }
}
