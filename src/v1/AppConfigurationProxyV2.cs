/*
 * Adapts IAppConfigurationSimple onto a lazily built AppConfigurationProxy that is replaced
 * whenever the monitored options change. The constructor builds the first Lazy and registers
 * UpdateProxy with OnChange. Both key lookups go through Proxy.Value, so the inner proxy is only
 * constructed on the first lookup after each replacement.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using Microsoft.Extensions.Options;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.v1;

public class AppConfigurationProxyV2<TConfig> : Contract.IAppConfigurationSimple
    where TConfig : class, Contract.Models.IApiConfiguration
{
    IOptionsMonitor<TConfig> _cfg;
    public Contract.Models.IApiConfiguration Cfg => _cfg.CurrentValue;
    public Lazy<AppConfigurationProxy> Proxy { get; private set; }
    public Contract.Dynamic.DefaultBindings Bindings { get; }

    public AppConfigurationProxyV2(IOptionsMonitor<TConfig> cfg, Contract.Dynamic.DefaultBindings bindings)
    {
        Console.WriteLine("Initializing the config");
        _cfg = cfg;
        Bindings = bindings;
        UpdateProxy(cfg.CurrentValue);
        cfg.OnChange(UpdateProxy);
    }

    private void UpdateProxy(Contract.Models.IApiConfiguration cfg)
    {
        Console.WriteLine("Updating the config");
        // Each change swaps in a new Lazy built from the Bindings stored at construction, so an
        // instance created earlier is no longer used for later lookups.
        Proxy = new Lazy<AppConfigurationProxy>(
                            () => new AppConfigurationProxy(Bindings)
                            );
    }

    /// <summary>
    /// Reads CurrentValue on every access through Cfg, so it reflects the latest options without
    /// depending on UpdateProxy having run.
    /// </summary>
    public bool IsSSLEnabled => Cfg.IsSSL;

    public Contract.Common.Response<Contract.DTO.AppConfigurationDTO> GetByKey(SimpleRequest<Contract.Enums.AppConfigKeys> key)
        => Proxy.Value.GetByKey(key);
    public Contract.Common.Response<Contract.DTO.AppConfigurationDTO> TryGetByKey(SimpleRequest<Contract.Enums.AppConfigKeys> key)
        => Proxy.Value.TryGetByKey(key);
}
