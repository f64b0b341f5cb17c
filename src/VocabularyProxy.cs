/*
 * Wraps the vocabulary service's single group-name lookup in two proxies: one that exposes the raw
 * lookup and one that offers a named accessor for each vocabulary group. Each accessor in
 * VocabularyClient wraps a fixed group-name string in a SimpleRequest and sends it through the
 * private GetVocabularyByGroupName, which hands the call to the base class's PerformAction. The
 * accessor then calls CheckErrorAndThrow on the returned ResponseList to get the IList it returns.
 * VocabularyProxy forwards the same lookup but returns the ResponseList as it is. Both classes
 * pass false as the first base-constructor argument, while AppConfigurationProxy passes true.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy;

/// <summary>
/// Implements IVocabularyService2 on top of a proxy for IVocabularyService; the shared lookup is
/// private here, so callers reach it only through the named accessors.
/// </summary>
public sealed class VocabularyClient : ServiceFactory.DynamicProxy<IVocabularyService>, IVocabularyService2
{
    /// <summary>
    /// The bindings go straight to the base proxy along with false, and this class keeps no state
    /// of its own beyond what the base holds.
    /// </summary>
    public VocabularyClient(Contract.Dynamic.DefaultBindings bindings)
        : base(false, bindings)
    {
    }
    /// <summary>
    /// Single path to the service for every accessor below: the lambda receives the service
    /// instance from PerformAction and forwards the request unchanged, so the ResponseList is
    /// whatever the service produced for that group name.
    /// </summary>
    private Contract.Common.ResponseList<IdDescriptionDTO> GetVocabularyByGroupName(SimpleRequest<string> groupName)
    {
        return PerformAction(svc => svc.GetVocabularyByGroupName(groupName));
    }

    /// <summary>
    /// Pattern shared by every accessor that follows: the literal is the vocabulary group key and
    /// is sent verbatim, so any change to its spelling, casing or spacing changes which group is
    /// requested; each call builds a fresh request and goes to the service again, since nothing in
    /// this class keeps earlier results.
    /// </summary>
    public IList<IdDescriptionDTO> GetInvestigationStatus() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("EnvironmentalInvestigationStatus")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetInvestigationReason() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("EnvironmentalInvestigationReasonType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetInvestigationClosureReason() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ReasonForEnvironmentalClosureType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetLeadSourceOtherThanPaint() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("EnvironmentalNonPaintLeadSource")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetSampleTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("EnvironmentalSampleTypeCode")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetInteriorRoomSite() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InteriorSampleLocationType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetExteriorRoomSite() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ExteriorSampleLocationType")).CheckErrorAndThrow();
    /// <summary>
    /// The lowercase t in this key, and the lowercase of in UnitsofMeasureType below, are part of
    /// the strings sent, so normalising them changes the request.
    /// </summary>
    public IList<IdDescriptionDTO> GetSoilRoomSite() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("SoilSampleLocationtype")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetWaterRoomSite() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("WaterSampleLocationType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetInteriorComponents() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InteriorComponentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetExteriorComponents() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ExteriorComponentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetComponentConditions() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ComponentConditionType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetTestMethods() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("EnvironmentalSampleMethodCode")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetSubstrates() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("SampleSubstrateType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetUnits() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("UnitsofMeasureType")).CheckErrorAndThrow();
    /// <summary>
    /// InitialBloodTestPaymentType is also requested by GetClinicalFundingSource and
    /// GetFundingSiteCode, so all three return the same group's entries; editing the key here
    /// leaves the other two unchanged.
    /// </summary>
    public IList<IdDescriptionDTO> GetFundingSource() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InitialBloodTestPaymentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetRemediationMethods() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("RemediationMethodType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetEventTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("CommunicationEventType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetEventResults() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("CommunicationEventResultType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetLetterTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("CommunicationEventLetterType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetLeadPaintHazardLocation() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PaintDustSampleLocationType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetSex() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonAdministrativeGenderType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetEthnicity() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonEthnicityType")).CheckErrorAndThrow();
    /// <summary>
    /// The only accessor that alters the result: it removes the entry at index 0 of whatever the
    /// service returns for PersonRace and returns the shortened list, so a five-entry response
    /// yields four entries with the first one dropped.
    /// </summary>
    public IList<IdDescriptionDTO> GetRace()
    {
        var races = GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonRace")).CheckErrorAndThrow();
        // Requires a non-empty, writable list: on an empty list RemoveAt(0) throws, and a
        // read-only or fixed-size IList throws instead of removing; because the removal is
        // positional, the entry dropped is whichever one the service puts first.
        races.RemoveAt(0);
        return races;
    }
    public IList<IdDescriptionDTO> GetDetection() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("BloodObservationInterpretationType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetNoResult() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("OtherBloodResultType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetSiteCode() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ProviderSiteType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalSampleType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("BloodObservationEventMethod")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalOtherTestType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("BloodObservationEventType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalFundingSource() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InitialBloodTestPaymentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalCaseStatus() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PublicHealthCaseStatusType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetPatientLanguages() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("Language")).CheckErrorAndThrow();
    /// <summary>
    /// YesNoNAUnknown and the YesNoUnknown key used by GetYesNoUnknown are distinct strings, so
    /// they request separate groups.
    /// </summary>
    public IList<IdDescriptionDTO> GetPregnantIndicator() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("YesNoNAUnknown")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetLabMethod() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("BloodTestLabMethod")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetLaboratoryType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("LaboratoryTypes")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetDwellingTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PlaceAddressDwellingType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalEventsPaymentTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ClinicalEventsPaymentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetOwnershipTypes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PlaceAddressOwnershipType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetAddressType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PatientPlaceAddressRelationshipType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetAddressStatus() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonPlaceAddressRelationshipStatus")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetFundingSiteCode() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InitialBloodTestPaymentType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetClinicalCaseClosureReason() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("ClinicalHealthCaseClosureReason")).CheckErrorAndThrow();
    /// <summary>
    /// Unlike the other keys, this one contains spaces, and they are sent exactly as written.
    /// </summary>
    public IList<IdDescriptionDTO> GetClinicalTranfserReason() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("Case Transfer Reason")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetYesNoUnknown() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("YesNoUnknown")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetOriginOfCaseNotification() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("OriginOfCaseNotification")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetPersonRelationshipType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonRelationshipType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetHobbyType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("HobbyType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetHomeRemedyType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("HomeRemedyType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetComsmeticType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("CosmeticType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetBloodObservationEventReason() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("BloodObservationEventReason")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetRemodelingLocation() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("RemodelingLocationType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetRemodelingRole() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("RemodelingRoleType")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetCaseNotes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("CaseNotes")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetInvestigationNotes() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("InvestigationNotes")).CheckErrorAndThrow();
    public IList<IdDescriptionDTO> GetPersonGroupType() => GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("PersonGroupType")).CheckErrorAndThrow();

}

/// <summary>
/// Exposes the raw lookup; unlike VocabularyClient, it does not call CheckErrorAndThrow, so the
/// caller receives the ResponseList and handles whatever it carries.
/// </summary>
public sealed class VocabularyProxy : ServiceFactory.DynamicProxy<IVocabularyService>, IVocabularyService
{
    public VocabularyProxy(Contract.Dynamic.DefaultBindings bindings)
        : base(false, bindings)
    {
    }

    /// <summary>
    /// Same forwarding as VocabularyClient's private method, made public here to satisfy
    /// IVocabularyService.
    /// </summary>
    public Contract.Common.ResponseList<IdDescriptionDTO> GetVocabularyByGroupName(SimpleRequest<string> groupName)
    {
        return PerformAction(svc => svc.GetVocabularyByGroupName(groupName));
    }
}
