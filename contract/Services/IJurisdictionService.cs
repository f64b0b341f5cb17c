/*
 * Declares the WCF contract for jurisdictions at JurisdictionService.svc. A county jurisdiction is
 * built from CityListByCountyDTO entries, and a city jurisdiction from CountyListByCityDTO
 * entries. Each shape has its own add, get-members and update operations. Lookups return cities
 * and counties by state, and the entries not yet assigned to a jurisdiction.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Location;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that JurisdictionProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("JurisdictionService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IJurisdictionService : IBaseService
    {
        /// <summary>
        /// Both arguments accept null, whereas GetAllJurisdictions takes none.
        /// </summary>
        [OperationContract]
        ResponseList<JurisdictionDTO> GetJurisdictionList(int? jursdictionId, string? jurisdictionName);

        [OperationContract]
        Response<bool> DeleteJurisdictionById(int jurisdictionId);

        /// <summary>
        /// Both state lookups take the state as a string, named stateCode here and stateId in
        /// GetCountiesByStateId.
        /// </summary>
        [OperationContract]
        ResponseList<CityDTO> GetCitiesByStateId(string stateCode);

        [OperationContract]
        ResponseList<CountyDTO> GetCountiesByStateId(string stateId);

        /// <summary>
        /// The get-members and update operations for county jurisdictions use the same
        /// CityListByCountyDTO as this add. The city operations share CountyListByCityDTO, so the
        /// three calls for one jurisdiction must use the same shape.
        /// </summary>
        [OperationContract]
        Response<int> AddCountyJurisdiction(string jurisdictionName, int programId, string createdBy, List<CityListByCountyDTO> listCityListByCounty);

        [OperationContract]
        Response<int> AddCityJurisdiction(string jurisdictionName, int programId, string createdBy, List<CountyListByCityDTO> listCountyListByCity);

        [OperationContract]
        ResponseList<CityListByCountyDTO> GetCountyJurisdictionMembersByJurisdictionId(int jurisdictionId);

        [OperationContract]
        ResponseList<CountyListByCityDTO> GetCityJurisdictionMembersByJurisdictionId(int jurisdictionId);

        [OperationContract]
        Response UpdateCityJurisdictionMembers(int jurisdictionId, string updatedBy, List<CountyListByCityDTO> listCountyListByCity);

        [OperationContract]
        Response UpdateCountyJurisdictionMembers(int jurisdictionId, string updatedBy, List<CityListByCountyDTO> listCityListByCounty);

        /// <summary>
        /// Takes full CityDTO records and returns CountyListByCityDTO, the shape that
        /// AddCityJurisdiction and UpdateCityJurisdictionMembers accept.
        /// </summary>
        [OperationContract]
        ResponseList<CountyListByCityDTO> GetCountyListByCitiesUnassignedToJurisdiction(List<CityDTO> listCity);

        [OperationContract]
        ResponseList<CityListByCountyDTO> GetCityListByCountiesUnassignedToJurisdiction(List<CountyDTO> listCounty);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetProgramIds();

        /// <summary>
        /// Resolves a single jurisdiction from a city name paired with a numeric county id.
        /// </summary>
        [OperationContract]
        Response<JurisdictionDTO> GetJurisdictionByCityNameCountyId(string cityName, int countyId);

        [OperationContract]
        ResponseList<JurisdictionDTO> GetAllJurisdictions();
    }
}
