using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Location
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class CityDTO { }
    [DataContract] public class CityListByCountyDTO { }
    [DataContract] public class CountyDTO { }
    [DataContract] public class CountyListByCityDTO { }
}
