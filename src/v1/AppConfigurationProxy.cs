/*
 * Proxies the application-configuration service's two key lookups, GetByKey and TryGetByKey, each
 * forwarding its SimpleRequest through the base class's PerformAction and returning the service's
 * Response unchanged; it passes true as the first base-constructor argument, unlike the vocabulary
 * proxies.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;


namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.v1;

public class AppConfigurationProxy : DynamicProxy<Contract.IAppConfiguration>, Contract.IAppConfiguration
    , Contract.IAppConfigurationSimple
{
    public AppConfigurationProxy(DefaultBindings bindings)
        : base(true, bindings)
    {
    }

    public Contract.Common.Response<AppConfigurationDTO> GetByKey(SimpleRequest<AppConfigKeys> key)
    {
        return PerformAction(svc => svc.GetByKey(key));
    }

    public Contract.Common.Response<AppConfigurationDTO> TryGetByKey(SimpleRequest<AppConfigKeys> key)
    {
        return PerformAction(svc => svc.TryGetByKey(key));
    }
}
