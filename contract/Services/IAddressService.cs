/*
 * Declares the WCF contract for address lookups, predictive-text suggestions, deduplication,
 * saving and validation, published through HHLPSSServiceContract as AddressService.svc on a Legacy
 * endpoint. Every member carries OperationContract, so its name, parameter names and types form
 * the wire contract, and a change here must be matched by the service. Lookups and suggestions
 * return ResponseList of IdDescriptionDTO, while the two saves return Response wrapping a Tuple.
 */
using System;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Environmental;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Addresses;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that AddressClient forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("AddressService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IAddressService : IBaseService
    {
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetStateList();

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetCityListByStateIdAndCountyId(ByCountyRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetCountyListByStateIdAndCityId(ByCityRequest req);

        /// <summary>
        /// Takes the state id wrapped in SimpleRequest&lt;int&gt;, unlike the city and county
        /// lookups above, which use ByCountyRequest and ByCityRequest.
        /// </summary>
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetCountyListByStateId(SimpleRequest<int> stateId);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveCityList(PredictiveTextRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveAddressLine1List(PredictiveTextRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveAddressLine2List(PredictiveTextRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveZipList(PredictiveTextRequest req);

        [OperationContract]
        ResponseList<DedupAddressDTO> GetDedupAddress(DedupAddressRequest req);

        /// <summary>
        /// The Tuple's three parts are unnamed, so callers read them by position as Item1 (int),
        /// Item2 (int) and Item3 (string); reordering the type arguments changes what every caller
        /// reads.
        /// </summary>
        [OperationContract]
        Response<Tuple<int, int, string>> SaveAddress(SaveAddressRequest req);

        [OperationContract]
        ResponseList<PatientAddressDTO> GetAddressListByPatientId(SimpleRequest<int> patientId);

        /// <summary>
        /// Returns a two-part Tuple of int and string, also read by position.
        /// </summary>
        [OperationContract]
        Response<Tuple<int, string>> SavePatientAddress(SavePatientAddressRequest req);

        [OperationContract]
        Response DeletePatientAddress(DeletePatientAddressRequest req);

        /// <summary>
        /// Takes the criteria DTO directly rather than a request wrapper, and returns one DTO
        /// holding the list with its count instead of a ResponseList.
        /// </summary>
        [OperationContract]
        Response<EnvironmentalAddressListWithCountDTO> GetDuplicateAddresses(AddressSearchCriteriaDTO addressSearchCriteria);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveAddressIdList(PredictiveTextRequest req);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetPredictiveJurisdictionList(PredictiveTextRequest req);

        [OperationContract]
        Response UpdateMelissaLogs(MelissaLogRequest req);

        [OperationContract]
        Response<ValidatedAddressDTO> ValidateAddress(AddressDTO address);

        [OperationContract]
        Response<ParsedAddressDTO> ParseAddress(AddressDTO address);
    }
}
