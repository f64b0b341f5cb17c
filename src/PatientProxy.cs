using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Patients;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for PatientService
    /// </summary>
    sealed public class PatientProxy : ServiceFactory.DynamicProxy<Contract.IPatientService>,
        Contract.IPatientService
    {
        /// <summary>
        /// Initializes a new instance of the PatientProxy class.
        /// </summary>        
        public PatientProxy(DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for GetPredictiveLastNameList
        /// </summary>
        /// <returns>ResponseList&lt;IdDescriptionDTO&gt;</returns>
        public ResponseList<IdDescriptionDTO> GetPredictiveLastNameList(GetPredictiveListRequest req)
        {
            // Each method here hands the call to PerformAction as a lambda over the service
            // contract, so the proxy opens no channel itself. The request object is captured and
            // passed through unchanged, and whatever PerformAction returns comes back as is.
            return this.PerformAction(svc => svc.GetPredictiveLastNameList(req));
        }

        /// <summary>
        /// Auto-generated method for GetPredictiveFirstNameList
        /// </summary>
        /// <returns>ResponseList&lt;IdDescriptionDTO&gt;</returns>
        public ResponseList<IdDescriptionDTO> GetPredictiveFirstNameList(GetPredictiveListRequest req)
        {
            // Same pattern as the last-name lookup, with the same request type. Only the service
            // operation differs, so a change to GetPredictiveListRequest affects all three
            // predictive-name calls together.
            return this.PerformAction(svc => svc.GetPredictiveFirstNameList(req));
        }

        /// <summary>
        /// Auto-generated method for GetPredictiveMiddleNameList
        /// </summary>
        /// <returns>ResponseList&lt;IdDescriptionDTO&gt;</returns>
        public ResponseList<IdDescriptionDTO> GetPredictiveMiddleNameList(GetPredictiveListRequest req)
        {
            // The third predictive-name call. It shares the request type with the first- and
            // last-name lookups.
            return this.PerformAction(svc => svc.GetPredictiveMiddleNameList(req));
        }

        /// <summary>
        /// Auto-generated method for GetProviderList
        /// </summary>
        /// <returns>ResponseList&lt;ProviderNameDTO&gt;</returns>
        public ResponseList<ProviderNameDTO> GetProviderList(Contract.Requests.SimpleRequest<int> excludeGroupParameter)
        {
            // The SimpleRequest<int> argument is forwarded as given. This proxy adds no default
            // and checks nothing before the call.
            return this.PerformAction(svc => svc.GetProviderList(excludeGroupParameter));
        }

        /// <summary>
        /// Auto-generated method for GetLabList
        /// </summary>
        /// <returns>ResponseList&lt;LabDTO&gt;</returns>
        public ResponseList<LabDTO> GetLabList()
        {
            // Takes no arguments, so every call sends an identical request. Any filtering of the
            // lab list happens beyond this proxy.
            return this.PerformAction(svc => svc.GetLabList());
        }

        /// <summary>
        /// Auto-generated method for GetDedupPatient
        /// </summary>
        /// <param name="patientInfo">PatientInfoDTO</param>
        /// <returns>ResponseList&lt;DedupPatientDTO&gt;</returns>
        public ResponseList<DedupPatientDTO> GetDedupPatient(PatientInfoDTO patientInfo)
        {
            // Patient dedup and blood dedup take the same PatientInfoDTO. The one object can feed
            // both checks before SavePatient is called.
            return this.PerformAction(svc => svc.GetDedupPatient(patientInfo));
        }

        /// <summary>
        /// Auto-generated method for GetDedupBlood
        /// </summary>
        /// <param name="patientInfo">PatientInfoDTO</param>
        /// <returns>ResponseList&lt;DedupBloodDTO&gt;</returns>
        public ResponseList<DedupBloodDTO> GetDedupBlood(PatientInfoDTO patientInfo)
        {
            // This uses the same input as GetDedupPatient but returns DedupBloodDTO rows, so the
            // two lists can be checked separately.
            return this.PerformAction(svc => svc.GetDedupBlood(patientInfo));
        }

        /// <summary>
        /// Auto-generated method for SavePatient
        /// </summary>
        /// <param name="patientInfo">PatientInfoDTO</param>
        /// <returns>Response&lt;int&gt;</returns>
        public Response<int> SavePatient(PatientInfoDTO patientInfo)
        {
            // Returns Response<int> and forwards the DTO without validation. Any dedup check has
            // to be made by the caller, because nothing here runs one first.
            return this.PerformAction(svc => svc.SavePatient(patientInfo));
        }

        /// <summary>
        /// Auto-generated method for HoldPatient
        /// </summary>
        /// <returns>Response&lt;int?&gt;</returns>
        public Response<int?> HoldPatient(HoldPatientRequest req)
        {
            // The result is a nullable int, unlike SavePatient, so callers must handle a Response
            // whose value is null.
            return this.PerformAction(svc => svc.HoldPatient(req));
        }

        /// <summary>
        /// Auto-generated method for GetOrgList
        /// </summary>
        /// <returns>ResponseList&lt;RecordOrgDTO&gt;</returns>
        public ResponseList<RecordOrgDTO> GetOrgList()
        {
            // Takes no arguments and forwards straight through, like GetLabList.
            return this.PerformAction(svc => svc.GetOrgList());
        }
    }
}
