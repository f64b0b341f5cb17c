using DALRIVIK.Lead.HHLPSS.Service.Contract.StartupConfig;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Models
{
    /// <summary>
    /// The settings that DefaultBindings reads the service and Melissa hosts from.
    /// </summary>
    public interface IApiConfiguration
    {
        bool IsSSL { get; }
        string Hostname { get; }
        int Port { get; }
        string Subdir { get; }
        HostSettings Melissa { get; }
    }

    /// <summary>
    /// One host's settings.
    /// </summary>
    public class HostSettings
    {
        public string Hostname { get; set; }
        public int Port { get; set; }
        public string Subdir { get; set; }
        public bool IsSSL { get; set; }
    }

    /// <summary>
    /// The API settings of an application, bound from its configuration: the WCF hosts, and the
    /// gRPC URL with its security mode and client certificate.
    /// </summary>
    public class ConfigApi : IApiConfiguration
    {
        public bool IsSSL { get; set; }
        public string Hostname { get; set; }
        public int Port { get; set; }
        public string Subdir { get; set; }
        public HostSettings Melissa { get; set; } = new HostSettings();

        public string UrlApi { get; set; }
        public ChannelSecurity ApiSecurity { get; set; }
        public CertificateLookup AccessCertificate { get; set; }
    }
}
