using System.ServiceModel;
using System.ServiceModel.Channels;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic
{
    /// <summary>
    /// Where the proxies find their services, read from the API settings: the service host, and
    /// the Melissa host with its own SSL setting.
    /// </summary>
    public class DefaultBindings
    {
        public DefaultBindings(IApiConfiguration cfg)
        {
            Cfg = cfg;
        }

        public IApiConfiguration Cfg { get; }

        public HostSettings CfgMelissa => Cfg.Melissa;

        public bool CfgIsSSL() => Cfg.IsSSL;

        public string CfgHostname(ServiceHostType host) => host == ServiceHostType.Melissa ? CfgMelissa.Hostname : Cfg.Hostname;

        public int CfgPort(ServiceHostType host) => host == ServiceHostType.Melissa ? CfgMelissa.Port : Cfg.Port;

        public string CfgSubdir(ServiceHostType host) => host == ServiceHostType.Melissa ? CfgMelissa.Subdir : Cfg.Subdir;

        /// <summary>
        /// Both binding types are basic HTTP bindings, with transport security when isSSL is set.
        /// </summary>
        public Binding CreateBinding(EndPointType bindingType, bool isSSL)
        {
            return new BasicHttpBinding(isSSL ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
        }
    }
}
