using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The configuration lookups shared by AppConfigurationProxy and the options-monitored AppConfigurationProxyV2.
    /// </summary>
    public interface IAppConfigurationSimple
    {
        Response<AppConfigurationDTO> GetByKey(SimpleRequest<AppConfigKeys> key);
        Response<AppConfigurationDTO> TryGetByKey(SimpleRequest<AppConfigKeys> key);
    }
}
