/*
 * Checks each service proxy and client class against a running host from the fixture. Each test
 * builds the proxy from the shared Bindings and makes one or two calls. It then asserts IsSuccess,
 * the type of Value, or the value unwrapped by CheckErrorAndThrow. Received then checks the
 * contract and operation the host recorded and the caller's arguments. A Type passed in place of
 * an argument checks that argument only by its type. Some answers follow the inputs, such as
 * counts, echoed strings and ids, and the tests rely on that.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.Inspections;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ConstructionCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.DataQuality;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Email;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Location;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Letters;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.TemplateLetter;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Utility;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models.Responses;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Addresses;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Alerts;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.ELR;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Notes;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Patients;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Structs;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.Alerts;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.v1;
using DALRIVIK.Lead.HHLPSS.SharedEnums;
using Xunit;

namespace Tests;

/// <summary>
/// One test a service proxy: the call reaches the stand-in with the caller's arguments and its
/// answer comes back through the proxy.
/// </summary>
public class ServiceProxyTests(StandInFixture fixture) : StandInTests(fixture)
{
    [Fact]
    public void AddressClient()
    {
        // Received sees 6 rather than the SimpleRequest wrapper, so the wrapped value is what
        // reaches the host.
        using var proxy = new AddressClient(Bindings);
        Assert.True(proxy.GetCountyListByStateId(SimpleRequest.ToSimpleRequest(6)).IsSuccess);
        Received("IAddressService.GetCountyListByStateId", 6);
        Assert.IsType<ValidatedAddressDTO>(proxy.ValidateAddress(new AddressDTO()).Value);
        // SaveAddress unwraps to a tuple whose Item1 is 0 here.
        Assert.Equal(0, proxy.SaveAddress(new SaveAddressRequest()).CheckErrorAndThrow().Item1);
    }

    [Fact]
    public void AlertServiceProxy()
    {
        using var proxy = new AlertServiceProxy(Bindings);
        Assert.True(proxy.GetAlerts(SimpleRequest.ToSimpleRequest("u1")).IsSuccess);
        Received("IHHLPSSAlertService.GetAlerts", "u1");
        Assert.True(proxy.InsertAlertAssignment(new ReqAlertAssignment()).IsSuccess);
        // The request is matched only by its type, ReqAlertAssignment, not by its contents.
        Received("IHHLPSSAlertService.InsertAlertAssignment", typeof(ReqAlertAssignment));
    }

    [Fact]
    public void AlertEmailProxy()
    {
        using var proxy = new AlertEmailProxy(Bindings);
        Assert.True(proxy.SendUnemailedAlerts().IsSuccess);
        Received("IAlertEmailService.SendUnemailedAlerts");
    }

    [Fact]
    public void HHLPSSAlertServiceSqlProxy()
    {
        using var proxy = new HHLPSSAlertServiceSqlProxy(Bindings);
        // Received follows both calls and checks the later one, StopNotifications.
        Assert.True(proxy.EnableNotifications().IsSuccess);
        Assert.True(proxy.StopNotifications().IsSuccess);
        Received("IHHLPSSAlertServiceSql.StopNotifications");
    }

    [Fact]
    public void BusinessRuleServiceProxy()
    {
        using var proxy = new BusinessRuleServiceProxy(Bindings);
        // The unwrapped list is empty, and the three ids reach the host in the order given.
        Assert.Empty(proxy.GetBusinessRuleParamValueOrgList(1, 2, 3).CheckErrorAndThrow());
        Received("IBusinessRuleService.GetBusinessRuleParamValueOrgList", 1, 2, 3);
        Assert.IsType<BusinessRuleParamValueOrgDTO>(proxy.UpdateBusinessRuleParamValueOrg(new()).Value);
    }

    [Fact]
    public void CaseManagementServiceProxy()
    {
        using var proxy = new CaseManagementServiceProxy(Bindings);
        // AddCaseEvent unwraps to 7, the same value passed as its second argument.
        Assert.Equal(7, proxy.AddCaseEvent(new EventDTO(), 7, 9, "me").CheckErrorAndThrow());
        Received("ICaseManagementService.AddCaseEvent", typeof(EventDTO), 7, 9, "me");
        Assert.True(proxy.AddCaseManagerAssignment(3, "manager", "admin").IsSuccess);
        Received("ICaseManagementService.AddCaseManagerAssignment", 3, "manager", "admin");
        // CreateExtract unwraps to a bool, true here.
        Assert.True(proxy.CreateExtract("pg", 2, 2024, true).CheckErrorAndThrow());
    }

    [Fact]
    public void ChelationEpisodesServiceProxy()
    {
        using var proxy = new ChelationEpisodesServiceProxy(Bindings);
        Assert.IsType<ChelationEpisodeDTO>(proxy.UpdateChelationEpisode("12", new ChelationEpisodeDTO()).Value);
        // The id string and the DTO reach the host in that order, with the DTO matched by type.
        Received("IChelationEpisodesService.UpdateChelationEpisode", "12", typeof(ChelationEpisodeDTO));
    }

    [Fact]
    public void ClinicalCaseServiceProxy()
    {
        using var proxy = new ClinicalCaseServiceProxy(Bindings);
        // All five strings reach the host as given, and the note list comes back empty.
        Assert.Empty(proxy.GetPersonNoteList("a", "b", "c", "d", "e").CheckErrorAndThrow());
        Received("IClinicalCaseService.GetPersonNoteList", "a", "b", "c", "d", "e");
        // The struct getter still answers with a PotteryUtensilsDTO in Value.
        Assert.IsType<PotteryUtensilsDTO>(proxy.GetPotteryUtensilsStruct(4).Value);
    }

    [Fact]
    public void CaseExposureServiceProxy()
    {
        using var proxy = new CaseExposureServiceProxy(Bindings);
        // SaveHouseholdMembers unwraps to a list with as many items as were sent, two here.
        Assert.Equal(2, proxy.SaveHouseholdMembers([new HouseholdMemberStruct(), new HouseholdMemberStruct()]).CheckErrorAndThrow().Count);
        var id = Guid.NewGuid();
        // A Guid argument reaches the host as the same value.
        Assert.True(proxy.DeleteFoodDrink(id).IsSuccess);
        Received("ICaseExposureService.DeleteFoodDrink", id);
    }

    [Fact]
    public void CaseInitiationAndDispositionServiceProxy()
    {
        using var proxy = new CaseInitiationAndDispositionServiceProxy(Bindings);
        // A null request still reaches the host. Received takes new object[] { null } because a
        // bare null would pass a null params array instead of one null argument.
        Assert.True(proxy.GetBloodLeadResultsForPublicHealthCase(null).IsSuccess);
        Received("ICaseInitiationAndDispositionService.GetBloodLeadResultsForPublicHealthCase", new object[] { null });
        Assert.IsType<CaseInitiationEventDTO>(proxy.SaveCaseInitiation(new CaseInitiationEventDTO(), 4).Value);
    }

    [Fact]
    public void DALRIVIKExtractProxy()
    {
        using var proxy = new DALRIVIKExtractProxy(Bindings);
        // The host records this call under a contract name that differs from the proxy's class
        // name, and Received checks the recorded name.
        Assert.IsType<DALRIVIKExtractResponse>(proxy.CreateDALRIVIKExtract(new DALRIVIKExtractRequest()).CheckErrorAndThrow());
        Received("ICDCExtractService.CreateDALRIVIKExtract", typeof(DALRIVIKExtractRequest));
    }

    [Fact]
    public void VocabularyClientAndProxy()
    {
        // The using statement covers only GetSex. Received then confirms GetSex asked for group
        // "PersonAdministrativeGenderType".
        using (var client = new VocabularyClient(Bindings))
            Assert.Empty(client.GetSex());
        Received("IVocabularyService.GetVocabularyByGroupName", "PersonAdministrativeGenderType");
        // VocabularyProxy passes the group name from its SimpleRequest straight through, while
        // VocabularyClient's getters choose the group themselves.
        using var proxy = new VocabularyProxy(Bindings);
        Assert.True(proxy.GetVocabularyByGroupName(SimpleRequest.ToSimpleRequest("Language")).IsSuccess);
        Received("IVocabularyService.GetVocabularyByGroupName", "Language");
    }

    [Fact]
    public void ELRProcessingServiceProxy()
    {
        using var proxy = new ELRProcessingServiceProxy(Bindings);
        Assert.True(proxy.GetHeldPatientDataTable(new DataTableRequest()).IsSuccess);
        // The list [1, 2] is wrapped as IList<int> and checked against new[] { 1, 2 }.
        Assert.True(proxy.UpdateELRRequiredFields(SimpleRequest.ToSimpleRequest<IList<int>>([1, 2])).IsSuccess);
        Received("IELRProcessingService.UpdateELRRequiredFields", new[] { 1, 2 });
        // SaveHL7Provider unwraps to null.
        Assert.Null(proxy.SaveHL7Provider(new SaveProviderRequest()).CheckErrorAndThrow());
    }

    [Fact]
    public void ELRProgressServiceProxy()
    {
        using var proxy = new ELRProgressServiceProxy(Bindings);
        // getStatus and checkCompletion keep their lower-case names, and getStatus is recorded
        // under that name. getStatus unwraps to an empty string.
        Assert.Equal("", proxy.getStatus(3).CheckErrorAndThrow());
        Received("IELRProgressService.getStatus", 3);
        Assert.True(proxy.checkCompletion(3).IsSuccess);
    }

    [Fact]
    public void EmailProxy()
    {
        using var logger = new LoggerProxy(Bindings);
        // EmailProxy takes a LoggerProxy for its error log lines as well as the bindings.
        using var proxy = new EmailProxy(logger, Bindings);
        Assert.True(proxy.SendEmail(new EmailRequest()).IsSuccess);
        Received("IEmailService.SendEmail", typeof(EmailRequest));

        // A send that the service answers as failed comes back failed.
        Fixture.Host.Answer("IEmailService.SendEmail", _ => Response.CreateFailure("not sent"));
        // The override is cleared in finally, so other tests get the normal SendEmail answer.
        try
        {
            // The service's ErrorMessage comes back unchanged in the proxy's response.
            Assert.Equal("not sent", proxy.SendEmail(new EmailRequest()).ErrorMessage);
        }
        finally
        {
            Fixture.Host.Answer("IEmailService.SendEmail", null);
        }
    }

    [Fact]
    public void EntityMaintServiceProxy()
    {
        using var proxy = new EntityMaintServiceProxy(Bindings);
        // A fixed date lets Received compare the argument list exactly.
        var dob = new DateTime(2020, 1, 2);
        // SearchPatients takes twenty arguments, and all of them, including the trailing null,
        // must reach the host in the same order.
        Assert.True(proxy.SearchPatients("u", true, "s", "l", 5, "Last", "First", "ssn", "m", "mr", "bin", 8, "1 Main", "City", "12345", "555", false, "open", dob, null).IsSuccess);
        Received("IEntityMaintService.SearchPatients", "u", true, "s", "l", 5, "Last", "First", "ssn", "m", "mr", "bin", 8, "1 Main", "City", "12345", "555", false, "open", dob, null);
        // The enum argument reaches the host as the same enum value.
        Assert.True(proxy.DeletePerson(5, PersonPublicHealthCaseRoleType.Guardian).IsSuccess);
        Received("IEntityMaintService.DeletePerson", 5, PersonPublicHealthCaseRoleType.Guardian);
    }

    [Fact]
    public void EnvironmentalServiceProxy()
    {
        using var proxy = new EnvironmentalServiceProxy(Bindings);
        // The single id is passed through, and Value holds a ConstructionHistoryEventDTO.
        Assert.IsType<ConstructionHistoryEventDTO>(proxy.UpdateConstructionHistory(8).Value);
        Received("IEnvironmentalService.UpdateConstructionHistory", 8);
    }

    [Fact]
    public void HHLPSSFilePackageProxy()
    {
        using var proxy = new HHLPSSFilePackageProxy(Bindings);
        // The two ids pass through in order. SaveHHLPSSFile below is checked only for success.
        Assert.True(proxy.GetEntityFileList(1, 2).IsSuccess);
        Received("IHHLPSSFilePackageManagerService.GetEntityFileList", 1, 2);
        Assert.True(proxy.SaveHHLPSSFile(new HHLPSSFileDTO()).IsSuccess);
    }

    [Fact]
    public void HHLPSSLetterServiceProxy()
    {
        using var proxy = new HHLPSSLetterServiceProxy(Bindings);
        // Both ids reach the host, and Value holds a LetterFileDTO.
        Assert.IsType<LetterFileDTO>(proxy.WriteReturnPatientLetter(1, 2).Value);
        Received("IHHLPSSLetterService.WriteReturnPatientLetter", 1, 2);
        // GetTestDueTemplate unwraps to an empty string.
        Assert.Equal("", proxy.GetTestDueTemplate().CheckErrorAndThrow());
    }

    [Fact]
    public void HHLPSSNoteServiceProxy()
    {
        using var proxy = new HHLPSSNoteServiceProxy(Bindings);
        // The return values of InsertNote and DeleteHHLPSSNote are not checked, only the recorded
        // calls.
        proxy.InsertNote(new InsertNoteRequest());
        Received("IHHLPSSNoteService.InsertNote", typeof(InsertNoteRequest));
        proxy.DeleteHHLPSSNote(SimpleRequest.ToSimpleRequest(4));
        Received("IHHLPSSNoteService.DeleteHHLPSSNote", 4);
        Assert.True(proxy.GetHomeMessage().IsSuccess);
    }

    [Fact]
    public void HHLPSSSupportServiceProxy()
    {
        using var proxy = new HHLPSSSupportServiceProxy(Bindings);
        // GetHHLPSSVersion unwraps to an empty string.
        Assert.Equal("", proxy.GetHHLPSSVersion().CheckErrorAndThrow());
        Received("IHHLPSSSupportService.GetHHLPSSVersion");
    }

    [Fact]
    public void HL7WebServiceAppProxy()
    {
        using var proxy = new HL7WebServiceAppProxy(Bindings);
        // The byte array is checked against new byte[] { 1, 2, 3 }, so the file contents reach the
        // host as sent.
        Assert.True(proxy.UploadFile("f.hl7", [1, 2, 3], 1, 2).IsSuccess);
        Received("IHL7WebServiceApp.UploadFile", "f.hl7", new byte[] { 1, 2, 3 }, 1, 2);
        Assert.True(proxy.BatchTestUpload("2024-01").IsSuccess);
    }

    [Fact]
    public void HealthyHousingInspectionServiceProxy()
    {
        using var proxy = new HealthyHousingInspectionServiceProxy(Bindings);
        // One DateTime is reused for the third and fifth arguments, and start.AddHours(2) supplies
        // the fourth, so Received can rebuild the exact values.
        var start = new DateTime(2024, 3, 1, 9, 0, 0);
        // INSInspection unwraps to 4, the value passed as its first argument.
        Assert.Equal(4, proxy.INSInspection(4, start, start.AddHours(2), "me", start).CheckErrorAndThrow());
        Received("IHealthyHousingInspectionService.INSInspection", 4, start, start.AddHours(2), "me", start);
        Assert.Empty(proxy.GetGeneralInfo(4).CheckErrorAndThrow());
    }

    [Fact]
    public void HobbiesServiceProxy()
    {
        using var proxy = new HobbiesServiceProxy(Bindings);
        // The saved result is checked for success and for a HobbiesDTO in Value.
        var saved = proxy.SaveHobbies(new HobbiesDTO());
        Assert.True(saved.IsSuccess);
        Assert.IsType<HobbiesDTO>(saved.Value);
        Received("IHobbiesService.SaveHobbies", typeof(HobbiesDTO));
    }

    [Fact]
    public void InvestigationProxy()
    {
        using var proxy = new InvestigationProxy(Bindings);
        // AddInspection unwraps to 5, the value passed as its second argument.
        Assert.Equal(5, proxy.AddInspection(new InspectionBaseDTO(), 5, InspectionType.RiskAssessment, "me").CheckErrorAndThrow());
        Received("IInvestigationService.AddInspection", typeof(InspectionBaseDTO), 5, InspectionType.RiskAssessment, "me");
        Assert.IsType<PropertyOwnerDTO>(proxy.GetPropertyOwnerByInvestigationId(5).Value);
    }

    [Fact]
    public void JurisdictionProxy()
    {
        using var proxy = new JurisdictionProxy(Bindings);
        // AddCountyJurisdiction unwraps to 3, the value passed as its second argument.
        Assert.Equal(3, proxy.AddCountyJurisdiction("J", 3, "me", [new CityListByCountyDTO(), new CityListByCountyDTO()]).CheckErrorAndThrow());
        // The city list is read back from the fourth recorded argument to confirm both items
        // arrived.
        Assert.Equal(2, ((IEnumerable<CityListByCountyDTO>)Fixture.LastCall.Args[3]).Count());
        Assert.True(proxy.GetJurisdictionList(null, "North").IsSuccess);
        // The null first argument reaches the host as null.
        Received("IJurisdictionService.GetJurisdictionList", null, "North");
    }

    [Fact]
    public void MelissaAddressClient()
    {
        // This client returns its response array directly rather than inside a Response, so only
        // the type is checked.
        using var client = new DALRIVIK.Lead.HHLPSS.Service.Proxy.Melissa.MelissaAddressClient(Bindings);
        Assert.IsType<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.AddressValidation.ResponseArray>(client.doAddressCheck(new()));
        Received("IMelissaAddress.doAddressCheck", typeof(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.AddressValidation.RequestArray));
    }

    [Fact]
    public void MelissaGeocoderClient()
    {
        // The geocoder client likewise returns its response array directly.
        using var client = new DALRIVIK.Lead.HHLPSS.Service.Proxy.Melissa.MelissaGeocoderClient(Bindings);
        Assert.IsType<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.Geocoder.ResponseArray>(client.DoGeoCode(new()));
        Received("IMelissaGeocoder.DoGeoCode", typeof(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.Geocoder.RequestArray));
    }

    [Fact]
    public void MenuProxy()
    {
        using var proxy = new MenuProxy(Bindings);
        // The id, the role and the flag reach the host in that order.
        Assert.True(proxy.MarkReadOnly(1, "role", true).IsSuccess);
        Received("IMenuService.MarkReadOnly", 1, "role", true);
        Assert.IsType<HHLPSSMenuDTO>(proxy.GetAvailableMenus("role").Value);
    }

    [Fact]
    public void MergeDuplicateServiceProxy()
    {
        using var proxy = new MergeDuplicateServiceProxy(Bindings);
        // Both ids pass through, and Value holds a DupePatientHandlerDTO.
        Assert.IsType<DupePatientHandlerDTO>(proxy.GetPatients(1, 2).Value);
        Received("IMergeDuplicateService.GetPatients", 1, 2);
        Assert.IsType<DupeAddressHandlerDTO>(proxy.ProcessAddressStep(new DupeAddressHandlerDTO()).Value);
    }

    [Fact]
    public void MobilityAndBehaviorServiceProxy()
    {
        using var proxy = new MobilityAndBehaviorServiceProxy(Bindings);
        // TestCreateMobilityAndBehavior returns the DTO itself, not a Response.
        Assert.IsType<MobilityAndBehaviorDTO>(proxy.TestCreateMobilityAndBehavior(3));
        Received("IMobilityAndBehaviorService.TestCreateMobilityAndBehavior", 3);
    }

    [Fact]
    public void OtherMedicalManagementInformationServiceProxy()
    {
        using var proxy = new OtherMedicalManagementInformationServiceProxy(Bindings);
        // Uses the same single-null argument form as the case initiation test.
        Assert.True(proxy.GetCaseProviderInformation(null).IsSuccess);
        Received("IOtherMedicalManagementInformationService.GetCaseProviderInformation", new object[] { null });
        Assert.IsType<HealthStatusDTO>(proxy.SaveHealthStatus(new HealthStatusDTO()).Value);
    }

    [Fact]
    public void OtherPotentialSourcesServiceProxy()
    {
        using var proxy = new OtherPotentialSourcesServiceProxy(Bindings);
        Assert.IsType<OtherPotentialSourcesInvestigatedDTO>(proxy.GetOtherPotentialSourcesInvestigated(6).Value);
        Received("IOtherPotentialSourcesService.GetOtherPotentialSourcesInvestigated", 6);
    }

    [Fact]
    public void PatientProxy()
    {
        using var proxy = new PatientProxy(Bindings);
        // The wrapped id 2 reaches the host unwrapped.
        Assert.True(proxy.GetProviderList(SimpleRequest.ToSimpleRequest(2)).IsSuccess);
        Received("IPatientService.GetProviderList", 2);
        // HoldPatient unwraps to null, and SavePatient below unwraps to 0.
        Assert.Null(proxy.HoldPatient(new HoldPatientRequest()).CheckErrorAndThrow());
        Assert.Equal(0, proxy.SavePatient(new PatientInfoDTO()).CheckErrorAndThrow());
    }

    [Fact]
    public void ReportProxy()
    {
        using var proxy = new ReportProxy(Bindings);
        // Only the fourth recorded argument, the format "PDF", is checked from GetReport's call.
        Assert.IsType<ReportData>(proxy.GetReport(ReportType.Standard, "r", [new HHLPSSReportParameterDTO()], "PDF").Value);
        Assert.Equal("PDF", Fixture.LastCall.Args[3]);
        // GetReportAsync is called with an empty parameter list and checked only for success.
        Assert.True(proxy.GetReportAsync(ReportType.Standard, "r", [], "PDF", "from@x", "me").IsSuccess);
    }

    [Fact]
    public void RoleProxy()
    {
        using var proxy = new RoleProxy(Bindings);
        // Both string arrays reach the host unchanged and in order.
        Assert.True(proxy.AddUsersToRoles(["a", "b"], ["r"]).IsSuccess);
        Received("IRoleService.AddUsersToRoles", new[] { "a", "b" }, new[] { "r" });
        Assert.True(proxy.GetAllRoles("name", SortDirection.Descending).IsSuccess);
        Received("IRoleService.GetAllRoles", "name", SortDirection.Descending);
        // The parameterless GetAllRoles overload unwraps to an empty list.
        Assert.Empty(proxy.GetAllRoles().CheckErrorAndThrow());
    }

    [Fact]
    public void SecAdminServiceProxy()
    {
        using var proxy = new SecAdminServiceProxy(Bindings);
        // GetEOrganizationNames must unwrap to a non-null value.
        Assert.NotNull(proxy.GetEOrganizationNames().CheckErrorAndThrow());
        // GetTabMenuItemsXML unwraps to an empty string.
        Assert.Equal("", proxy.GetTabMenuItemsXML().CheckErrorAndThrow());
        Received("ISecAdminService.GetTabMenuItemsXML");
    }

    [Fact]
    public void TakeHomeServiceProxy()
    {
        using var proxy = new TakeHomeServiceProxy(Bindings);
        Assert.IsType<TakeHomeDTO>(proxy.SaveTakeHome(new TakeHomeDTO()).Value);
        Received("ITakeHomeService.SaveTakeHome", typeof(TakeHomeDTO));
    }

    [Fact]
    public void UtilityServiceProxy()
    {
        using var proxy = new UtilityServiceProxy(Bindings);
        Assert.Empty(proxy.GetSelectList(1, "a", "b", true, false, SelectListBlankType.Blank).CheckErrorAndThrow());
        Received("IUtilityService.GetSelectList", 1, "a", "b", true, false, SelectListBlankType.Blank);
    }

    [Fact]
    public void AppConfigurationProxy()
    {
        using var proxy = new AppConfigurationProxy(Bindings);
        // The wrapped key reaches the host unwrapped, and Value holds an AppConfigurationDTO.
        Assert.IsType<AppConfigurationDTO>(proxy.GetByKey(SimpleRequest.ToSimpleRequest(AppConfigKeys.None)).Value);
        Received("IAppConfiguration.GetByKey", AppConfigKeys.None);
    }

    [Fact]
    public void CodedValueProxy()
    {
        using var proxy = new CodedValueProxy(Bindings);
        // The id and the DTO reach the host in order, with the DTO matched by type.
        Assert.True(proxy.Update(3, new VCodedValueDTO()).IsSuccess);
        Received("ICodedValueService.Update", 3, typeof(VCodedValueDTO));
        // GetEcho hands back the string it was given, "hi".
        Assert.Equal("hi", proxy.GetEcho(SimpleRequest.ToSimpleRequest("hi")).CheckErrorAndThrow());
    }

    [Fact]
    public void LetterTemplateProxy()
    {
        using var proxy = new LetterTemplateProxy(Bindings);
        // Three arguments go in but the host records four, because the proxy adds 1 as the last
        // one.
        Assert.True(proxy.GetPatientsByEventTypeId("u", 2, null).IsSuccess);
        Received("ILetterTemplateService.GetPatientsByEventTypeId", "u", 2, null, 1);
        // Only the recorded call is checked, with the template matched by type.
        proxy.InsertLetterTemplate(new LetterTemplateDTO());
        Received("ILetterTemplateService.InsertLetterTemplate", typeof(LetterTemplateDTO));
    }
}
