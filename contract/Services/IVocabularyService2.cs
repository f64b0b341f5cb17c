/*
 * Declares a plain interface, not a WCF contract: it has no ServiceContract or
 * HHLPSSServiceContract attribute and doesn't extend IBaseService. StandInHost's scan takes only
 * interfaces marked HHLPSSServiceContract, so it serves no end point for this one. Every getter
 * takes no arguments and returns its items as an IList rather than inside a Response.
 */
using System.Collections.Generic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// Typed vocabulary lists: each getter is one code group of IVocabularyService, unwrapped into its items.
    /// </summary>
    public interface IVocabularyService2
    {
        /// <summary>
        /// Each group is fixed by the getter itself, so a new list means a new member here, and
        /// every implementing class then has to provide it.
        /// </summary>
        IList<IdDescriptionDTO> GetInvestigationStatus();
        IList<IdDescriptionDTO> GetInvestigationReason();
        IList<IdDescriptionDTO> GetInvestigationClosureReason();
        IList<IdDescriptionDTO> GetLeadSourceOtherThanPaint();
        IList<IdDescriptionDTO> GetSampleTypes();
        IList<IdDescriptionDTO> GetInteriorRoomSite();
        IList<IdDescriptionDTO> GetExteriorRoomSite();
        IList<IdDescriptionDTO> GetSoilRoomSite();
        IList<IdDescriptionDTO> GetWaterRoomSite();
        IList<IdDescriptionDTO> GetInteriorComponents();
        IList<IdDescriptionDTO> GetExteriorComponents();
        IList<IdDescriptionDTO> GetComponentConditions();
        IList<IdDescriptionDTO> GetTestMethods();
        IList<IdDescriptionDTO> GetSubstrates();
        IList<IdDescriptionDTO> GetUnits();
        IList<IdDescriptionDTO> GetFundingSource();
        IList<IdDescriptionDTO> GetRemediationMethods();
        IList<IdDescriptionDTO> GetEventTypes();
        IList<IdDescriptionDTO> GetEventResults();
        IList<IdDescriptionDTO> GetLetterTypes();
        IList<IdDescriptionDTO> GetLeadPaintHazardLocation();
        IList<IdDescriptionDTO> GetSex();
        IList<IdDescriptionDTO> GetEthnicity();
        IList<IdDescriptionDTO> GetRace();
        IList<IdDescriptionDTO> GetDetection();
        IList<IdDescriptionDTO> GetNoResult();
        IList<IdDescriptionDTO> GetSiteCode();
        /// <summary>
        /// The clinical getters are separate members from their non-clinical namesakes above, so
        /// each reads its own group and the two lists may differ.
        /// </summary>
        IList<IdDescriptionDTO> GetClinicalSampleType();
        IList<IdDescriptionDTO> GetClinicalOtherTestType();
        IList<IdDescriptionDTO> GetClinicalFundingSource();
        IList<IdDescriptionDTO> GetClinicalCaseStatus();
        IList<IdDescriptionDTO> GetPatientLanguages();
        IList<IdDescriptionDTO> GetPregnantIndicator();
        IList<IdDescriptionDTO> GetLabMethod();
        IList<IdDescriptionDTO> GetLaboratoryType();
        IList<IdDescriptionDTO> GetDwellingTypes();
        IList<IdDescriptionDTO> GetClinicalEventsPaymentTypes();
        IList<IdDescriptionDTO> GetOwnershipTypes();
        IList<IdDescriptionDTO> GetAddressType();
        IList<IdDescriptionDTO> GetAddressStatus();
        IList<IdDescriptionDTO> GetFundingSiteCode();
        IList<IdDescriptionDTO> GetClinicalCaseClosureReason();
        IList<IdDescriptionDTO> GetClinicalTranfserReason();
        IList<IdDescriptionDTO> GetYesNoUnknown();
        IList<IdDescriptionDTO> GetOriginOfCaseNotification();
        IList<IdDescriptionDTO> GetPersonRelationshipType();
        IList<IdDescriptionDTO> GetHobbyType();
        IList<IdDescriptionDTO> GetHomeRemedyType();
        IList<IdDescriptionDTO> GetComsmeticType();
        IList<IdDescriptionDTO> GetBloodObservationEventReason();
        IList<IdDescriptionDTO> GetRemodelingLocation();
        IList<IdDescriptionDTO> GetRemodelingRole();
        IList<IdDescriptionDTO> GetCaseNotes();
        IList<IdDescriptionDTO> GetInvestigationNotes();
        IList<IdDescriptionDTO> GetPersonGroupType();
    }
}
