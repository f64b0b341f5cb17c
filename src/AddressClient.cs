/*
 * Client-side implementation of IAddressService that forwards every address operation to the
 * service through the PerformAction helper inherited from DynamicProxy. Each method builds a
 * lambda that calls the same-named operation on the service instance passed in as svc. The lambda
 * captures the caller's argument unchanged, and the method returns whatever PerformAction returns.
 * The class keeps no state of its own; the bindings given to the constructor go to the base class.
 * Because no method depends on another, callers may invoke them in any order.
 */
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using DALRIVIK.Lead.HHLPSS.Service.Contract;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Addresses;
    using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Dynamic Proxy to access the Service (Middle Layer).
    /// Instantiate and access the service methods by name.
    /// </summary>
    public sealed class AddressClient : DynamicProxy<IAddressService>, IAddressService
    {
        #region CTOR
        /// <summary>
        /// Create a new ServiceProxy
        /// </summary>
        /// <param name="bindings"></param>
        public AddressClient(DefaultBindings bindings)
            : base(false, bindings) { }

        #endregion

        #region Methods

        /// <summary>
        /// Takes no argument, so the lambda captures nothing and the whole state list comes from
        /// the service.
        /// </summary>
        public ResponseList<IdDescriptionDTO> GetStateList()
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetStateList());
        }

        /// <summary>
        /// This lookup and the next mirror each other: one narrows cities by state and county, the
        /// other narrows counties by state and city, and each uses its own request type.
        /// </summary>
        public ResponseList<IdDescriptionDTO> GetCityListByStateIdAndCountyId(ByCountyRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetCityListByStateIdAndCountyId(req));
        }

        public ResponseList<IdDescriptionDTO> GetCountyListByStateIdAndCityId(ByCityRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetCountyListByStateIdAndCityId(req));
        }

        /// <summary>
        /// The state id arrives wrapped in SimpleRequest&lt;int&gt; and reaches the service still
        /// wrapped.
        /// </summary>
        public ResponseList<IdDescriptionDTO> GetCountyListByStateId(SimpleRequest<int> stateId)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetCountyListByStateId(stateId));
        }

        /// <summary>
        /// The predictive lookups share PredictiveTextRequest and the IdDescriptionDTO result shape
        /// and differ only in the operation the lambda calls; the address-id and jurisdiction
        /// lookups further down follow the same pattern.
        /// </summary>
        public ResponseList<IdDescriptionDTO> GetPredictiveCityList(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveCityList(req));
        }

        public ResponseList<IdDescriptionDTO> GetPredictiveAddressLine1List(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveAddressLine1List(req));
        }

        public ResponseList<IdDescriptionDTO> GetPredictiveAddressLine2List(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveAddressLine2List(req));
        }

        public ResponseList<IdDescriptionDTO> GetPredictiveZipList(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveZipList(req));
        }

        public ResponseList<DedupAddressDTO> GetDedupAddress(DedupAddressRequest req)
        {
            return PerformAction<ResponseList<DedupAddressDTO>>((svc) => svc.GetDedupAddress(req));
        }

        /// <summary>
        /// The service answers with a tuple of two ints and a string, which this proxy passes
        /// through without reading its parts.
        /// </summary>
        public Response<Tuple<int, int, string>> SaveAddress(SaveAddressRequest req)
        {
            return PerformAction<Response<Tuple<int, int, string>>>((svc) => svc.SaveAddress(req));
        }

        public ResponseList<PatientAddressDTO> GetAddressListByPatientId(SimpleRequest<int> patientId)
        {
            return PerformAction<ResponseList<PatientAddressDTO>>((svc) => svc.GetAddressListByPatientId(patientId));
        }

        /// <summary>
        /// Unlike SaveAddress, this save returns a two-item tuple of an int and a string, again
        /// passed through untouched.
        /// </summary>
        public Response<Tuple<int, string>> SavePatientAddress(SavePatientAddressRequest req)
        {
            return PerformAction<Response<Tuple<int, string>>>((svc) => svc.SavePatientAddress(req));
        }

        /// <summary>
        /// Returns the non-generic Response, so callers get a status and no payload.
        /// </summary>
        public Response DeletePatientAddress(DeletePatientAddressRequest req)
        {
            return PerformAction<Response>((svc) => svc.DeletePatientAddress(req));
        }

        /// <summary>
        /// This is the only member in the class that carries OperationContract, yet it still routes
        /// through PerformAction like every other method.
        /// </summary>
        [OperationContract]
        public Response<EnvironmentalAddressListWithCountDTO> GetDuplicateAddresses(AddressSearchCriteriaDTO addressSearchCriteria)
        {
            // Takes the search criteria DTO directly instead of a request wrapper.
            return PerformAction<Response<EnvironmentalAddressListWithCountDTO>>((svc) => svc.GetDuplicateAddresses(addressSearchCriteria));
        }

        public ResponseList<IdDescriptionDTO> GetPredictiveAddressIdList(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveAddressIdList(req));
        }

        public ResponseList<IdDescriptionDTO> GetPredictiveJurisdictionList(PredictiveTextRequest req)
        {
            return PerformAction<ResponseList<IdDescriptionDTO>>((svc) => svc.GetPredictiveJurisdictionList(req));
        }

        /// <summary>
        /// Forwards the log request as is and returns the bare Response with no payload.
        /// </summary>
        public Response UpdateMelissaLogs(MelissaLogRequest req)
        {
            return PerformAction<Response>((svc) => svc.UpdateMelissaLogs(req));
        }

        /// <summary>
        /// Validate and Parse both take a raw AddressDTO rather than a request object and differ
        /// only in the result DTO the service returns.
        /// </summary>
        public Response<ValidatedAddressDTO> ValidateAddress(AddressDTO address)
        {
            return PerformAction<Response<ValidatedAddressDTO>>((svc) => svc.ValidateAddress(address));
        }

        public Response<ParsedAddressDTO> ParseAddress(AddressDTO address)
        {
            return PerformAction<Response<ParsedAddressDTO>>((svc) => svc.ParseAddress(address));
        }

        #endregion
    }
}
