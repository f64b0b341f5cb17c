/*
 * Implements IJurisdictionService on the client side by passing each call, with its arguments
 * unchanged, to the same method of a service instance supplied through the inherited
 * PerformAction, and returning that method's response. The methods cover listing, adding, updating
 * and deleting jurisdictions, plus city, county and program lookups. No state is kept here beyond
 * what the base class holds, and no method checks or transforms its inputs, so any validation or
 * error handling lies in PerformAction or the remote service.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Location;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using ProtoBuf.Grpc;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class JurisdictionProxy : ServiceFactory.DynamicProxy<IJurisdictionService>, IJurisdictionService
    {
        /// <summary>
        /// Hands the bindings to the base class together with a fixed false flag; the class has no
        /// constructor logic of its own.
        /// </summary>
        public JurisdictionProxy(Contract.Dynamic.DefaultBindings bindings) : base(false, bindings) { }

        /// <summary>
        /// Both filters are nullable and are forwarded as given, null included; this method adds no
        /// defaults.
        /// </summary>
        public ResponseList<JurisdictionDTO> GetJurisdictionList(int? jursdictionId, string? jurisdictionName)
           => PerformAction(svc => svc.GetJurisdictionList(jursdictionId, jurisdictionName));

        public Response<bool> DeleteJurisdictionById(int jurisdictionId)
            => PerformAction(svc => svc.DeleteJurisdictionById(jurisdictionId));

        public ResponseList<CityDTO> GetCitiesByStateId(string stateCode)
            => PerformAction(svc => svc.GetCitiesByStateId(stateCode));

        public ResponseList<CountyDTO> GetCountiesByStateId(string stateId)
            => PerformAction(svc => svc.GetCountiesByStateId(stateId));

        /// <summary>
        /// County jurisdictions take a list of cities grouped by county, while AddCityJurisdiction
        /// takes the mirror shape, counties grouped by city; the list is captured by the lambda and
        /// handed on as the same reference.
        /// </summary>
        public Response<int> AddCountyJurisdiction(string jurisdictionName, int programId, string createdBy, List<CityListByCountyDTO> listCityListByCounty)
            => PerformAction(svc => svc.AddCountyJurisdiction(jurisdictionName, programId, createdBy, listCityListByCounty));

        public Response<int> AddCityJurisdiction(string jurisdictionName, int programId, string createdBy, List<CountyListByCityDTO> listCountyListByCity)
            => PerformAction(svc => svc.AddCityJurisdiction(jurisdictionName, programId, createdBy, listCountyListByCity));

        public ResponseList<CityListByCountyDTO> GetCountyJurisdictionMembersByJurisdictionId(int jurisdictionId)
            => PerformAction(svc => svc.GetCountyJurisdictionMembersByJurisdictionId(jurisdictionId));

        public ResponseList<CountyListByCityDTO> GetCityJurisdictionMembersByJurisdictionId(int jurisdictionId)
            => PerformAction(svc => svc.GetCityJurisdictionMembersByJurisdictionId(jurisdictionId));

        public Response UpdateCityJurisdictionMembers(int jurisdictionId, string updatedBy, List<CountyListByCityDTO> listCountyListByCity)
           => PerformAction(svc => svc.UpdateCityJurisdictionMembers(jurisdictionId, updatedBy, listCountyListByCity));

        /// <summary>
        /// Same pairing as the add methods: county jurisdictions update with CityListByCountyDTO
        /// lists, city jurisdictions with CountyListByCityDTO lists.
        /// </summary>
        public Response UpdateCountyJurisdictionMembers(int jurisdictionId, string updatedBy, List<CityListByCountyDTO> listCityListByCounty)
            => PerformAction(
                svc => svc.UpdateCountyJurisdictionMembers(jurisdictionId, updatedBy, listCityListByCounty)
            );

        public ResponseList<CountyListByCityDTO> GetCountyListByCitiesUnassignedToJurisdiction(List<CityDTO> listCity)
            => PerformAction(
                svc => svc.GetCountyListByCitiesUnassignedToJurisdiction(listCity)
            );

        public ResponseList<CityListByCountyDTO> GetCityListByCountiesUnassignedToJurisdiction(List<CountyDTO> listCounty)
            => PerformAction(
                svc => svc.GetCityListByCountiesUnassignedToJurisdiction(listCounty)
            );

        public ResponseList<IdDescriptionDTO> GetProgramIds() =>
            PerformAction(svc => svc.GetProgramIds());

        public Response<JurisdictionDTO> GetJurisdictionByCityNameCountyId(string cityName, int countyId) =>
            PerformAction(svc => svc.GetJurisdictionByCityNameCountyId(cityName, countyId));

        public ResponseList<JurisdictionDTO> GetAllJurisdictions() =>
            PerformAction(svc => svc.GetAllJurisdictions());
    }
}
