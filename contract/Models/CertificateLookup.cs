using System.Security.Cryptography.X509Certificates;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.StartupConfig
{
    /// <summary>
    /// How the gRPC channel is secured.
    /// </summary>
    public enum ChannelSecurity
    {
        Unsecured,
        ServerAuth,
        MutualAuth
    }

    public enum CertificateSearchMethod
    {
        ByThumbprint,
        BySubject
    }

    /// <summary>
    /// Where the client certificate for mutual authentication is found: a PFX file, or a
    /// certificate store searched by thumbprint or subject.
    /// </summary>
    public class CertificateLookup
    {
        public string PfxPath { get; set; }
        public StoreLocation StoreLocation { get; set; }
        public StoreName StoreName { get; set; }
        public CertificateSearchMethod Search { get; set; }
        public string Identifier { get; set; }
        public bool OnlyValidCerts { get; set; }
    }
}
