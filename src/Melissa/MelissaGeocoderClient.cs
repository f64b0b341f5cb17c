/*
 * Presents IMelissaGeocoder as a client class, so callers depend only on the interface while each
 * geocoding request passes through the DynamicProxy base.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.Geocoder;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Environmental;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.Melissa;

public class MelissaGeocoderClient : DynamicProxy<IMelissaGeocoder>, IMelissaGeocoder, IBaseService
{
    /// <summary>
    /// The caller's bindings go to the base constructor with a fixed false flag, and this class
    /// keeps no state of its own.
    /// </summary>
    public MelissaGeocoderClient(DefaultBindings bindings) : base(false, bindings)
    {
    }

    #region Melissa Geocoder
    /// <summary>
    /// The lambda captures the request and hands it unchanged to the service instance that
    /// PerformAction supplies, and the ResponseArray comes back as is.
    /// </summary>
    public ResponseArray DoGeoCode(RequestArray request) 
        => PerformAction(svc => svc.DoGeoCode(request));
    #endregion
}
