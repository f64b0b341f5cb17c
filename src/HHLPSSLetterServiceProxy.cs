/*
 * Proxy that implements the letter service contract by relaying every call to the remote service
 * through the inherited PerformAction helper. The members fall into three groups: letter writing,
 * lookups of bookmarks, details and patient blood tests, and a set of parameterless getters that
 * each return one letter template's text. No arguments are checked or transformed here, so any
 * range or existence rules on letter and patient IDs are the ones the service applies.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    ///     Proxy for the <see cref="IHHLPSSLetterService" /> service.
    /// </summary>
    public sealed class HHLPSSLetterServiceProxy : DynamicProxy<IHHLPSSLetterService>, IHHLPSSLetterService
    {

        public HHLPSSLetterServiceProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        #region IHHLPSSLetterService Members
        /// <summary>
        /// Returns the generated letter file for the given letter and patient, whereas
        /// WritePatientLetter below only reports a bool.
        /// </summary>
        public Response<Contract.DTO.Support.LetterFileDTO> WriteReturnPatientLetter(int letterID, int PatientID)
        {
            return PerformAction( svc => svc.WriteReturnPatientLetter(letterID, PatientID));
        }

        public ResponseList<Contract.DTO.Support.PatientLetterLeadTestDTO> GetPatientBloodTests(int PatientID)
        {
            return PerformAction(svc => svc.GetPatientBloodTests(PatientID));
        }

        public ResponseList<Contract.DTO.Support.LetterBookmarkDTO> GetLetterBookmarks(int letterID)
        {
            return PerformAction(svc => svc.GetLetterBookmarks(letterID));
        }

        public ResponseList<Contract.DTO.Support.LetterDetailsDTO> GetLetterDetails()
        {
            return PerformAction(svc => svc.GetLetterDetails());
        }

        /// <summary>
        /// Looks up a template by letter ID; the getters that follow take no ID and each names one
        /// fixed template.
        /// </summary>
        public Response<string> GetLetterTemplateText(int letterID)
        {
            return PerformAction(svc => svc.GetLetterTemplateText(letterID));
        }

        public Response<string> GetTestDueTemplate() 
        {
            return PerformAction(svc => svc.GetTestDueTemplate());
        }

        public Response<string> GetTestOverDueTemplate()
        {
            return PerformAction(svc => svc.GetTestOverDueTemplate());
        }

        public Response<string> GetCaseFollowupTemplate()
        {
            return PerformAction(svc => svc.GetCaseFollowupTemplate());
        }

        public Response<string> GetHighExposureTemplate()
        {
            return PerformAction(svc => svc.GetHighExposureTemplate());
        }

        public Response<string> GetNoResultsTemplate()
        {
            return PerformAction(svc => svc.GetNoResultsTemplate());
        }

        public Response<string> GetConfirmNeededTemplate()
        {
            return PerformAction(svc => svc.GetConfirmNeededTemplate());
        }

        public Response<string> GetLowDoseExpTemplate()
        {
            return PerformAction(svc => svc.GetLowDoseExpTemplate());
        }

        public Response<string> GetNegativeResultTemplate()
        {
            return PerformAction(svc => svc.GetNegativeResultTemplate());
        }
        /// <summary>
        /// Argument order is letter ID first, then patient ID, matching WriteReturnPatientLetter.
        /// </summary>
        public Response<bool> WritePatientLetter(int letterID, int PatientID)
        {
            return PerformAction(svc => svc.WritePatientLetter(letterID, PatientID));
        }
        /// <summary>
        /// Asks the service whether the patient is a clinical case; the answer arrives inside a
        /// Response rather than as a bare bool.
        /// </summary>
        public Response<bool> IsPatientClinicalCase(int patientID)
        {
            return PerformAction(svc => svc.IsPatientClinicalCase(patientID));
        }

        #endregion



    }
}
