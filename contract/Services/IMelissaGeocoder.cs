using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.Geocoder;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Environmental
{
    /// <summary>
    /// The operations that MelissaGeocoderClient forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MelissaGeocoder.svc", EndPointType.Melissa, ServiceHostType.Melissa)]
    public interface IMelissaGeocoder : IBaseService
    {
        [OperationContract]
        ResponseArray DoGeoCode(RequestArray request);
    }
}
