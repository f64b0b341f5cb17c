/*
 * Declares the WCF contract for patient letters at HHLPSSLetterService.svc. It covers letter
 * details and bookmarks keyed by letter id, and template text fetched either by letter id or
 * through one fixed parameterless operation per template kind. It also writes letters for a
 * patient, with the patient passed as a plain int id.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HHLPSSLetterServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSLetterService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSLetterService : IBaseService
    {
        /// <summary>
        /// Takes the same two ids as WritePatientLetter but returns a LetterFileDTO instead of a
        /// bool.
        /// </summary>
        [OperationContract]
        Response<LetterFileDTO> WriteReturnPatientLetter(int letterID, int PatientID);

        [OperationContract]
        ResponseList<PatientLetterLeadTestDTO> GetPatientBloodTests(int PatientID);

        [OperationContract]
        ResponseList<LetterBookmarkDTO> GetLetterBookmarks(int letterID);

        [OperationContract]
        ResponseList<LetterDetailsDTO> GetLetterDetails();

        /// <summary>
        /// This is the parameterised counterpart of the fixed template getters below, which take no
        /// arguments.
        /// </summary>
        [OperationContract]
        Response<string> GetLetterTemplateText(int letterID);

        [OperationContract]
        Response<string> GetTestDueTemplate();

        [OperationContract]
        Response<string> GetTestOverDueTemplate();

        [OperationContract]
        Response<string> GetCaseFollowupTemplate();

        [OperationContract]
        Response<string> GetHighExposureTemplate();

        [OperationContract]
        Response<string> GetNoResultsTemplate();

        [OperationContract]
        Response<string> GetConfirmNeededTemplate();

        [OperationContract]
        Response<string> GetLowDoseExpTemplate();

        [OperationContract]
        Response<string> GetNegativeResultTemplate();

        /// <summary>
        /// Returns only a bool, so a caller that needs the letter content uses
        /// WriteReturnPatientLetter instead.
        /// </summary>
        [OperationContract]
        Response<bool> WritePatientLetter(int letterID, int PatientID);

        [OperationContract]
        Response<bool> IsPatientClinicalCase(int patientID);
    }
}
