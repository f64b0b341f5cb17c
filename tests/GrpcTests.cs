/*
 * Builds a dependency-injection container the way a host program would, with a gRPC channel, the
 * gRPC clients for the Web consumer and an ILogger provider that forwards to the remote logger. It
 * then checks two things: resolved clients reach the fixture's host, and the channel's
 * HttpClientHandler matches the configured security. Services is the shared setup that each test
 * calls with a ConfigApi from the fixture. The handler test sets the URL, security mode and
 * certificate lookup on that config before it builds. The mutual-auth checks put two freshly made
 * self-signed certificates in the current user's AddressBook store and remove them in a finally
 * block.
 */
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.StartupConfig;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Xunit;

namespace Tests;

/// <summary>
/// GrpcChannelFactory as a host program uses it: the handler for the configured security, and a
/// client for every gRPC contract of the consumer.
/// </summary>
public class GrpcTests(StandInFixture fixture) : StandInTests(fixture)
{
    /// <summary>
    /// The same cfg instance is wrapped as IOptions&lt;ConfigApi&gt; and also passed to
    /// AddGrpcServices. The caller owns the returned provider and disposes it.
    /// </summary>
    static ServiceProvider Services(ConfigApi cfg)
    {
        var services = new ServiceCollection();
        services.AddSingleton(Options.Create(cfg));
        services.AddGrpcChannel().AddGrpcServices(ServiceConsumedBy.Web, false, cfg);
        // The provider is registered through logging.Services, so ILoggerFactory hands out loggers
        // that send to the remote logger. The second half of the first test relies on this.
        services.AddLogging(logging => logging.Services.AddSingleton<ILoggerProvider, HHLPSSRemoteLoggerProvider>());
        return services.BuildServiceProvider();
    }

    [Fact]
    public void RemoteLoggerIsAGrpcClientThatReachesTheService()
    {
        using var provider = Services(Fixture.Config());
        // The scoped client is used and its scope closed before the ILoggerFactory check below,
        // which goes through the provider's own logger.
        using (var scope = provider.CreateScope())
        {
            var client = scope.ServiceProvider.GetRequiredService<IRemoteLoggerService>();
            // Rules out LoggerProxy, so the call below must go through the gRPC client registered
            // for this contract.
            Assert.IsNotType<LoggerProxy>(client);
            Assert.True(client.LogMessage(this, "over gRPC", Severity.Medium).IsSuccess);
            // The host records the contract with a "gRPC " prefix, which confirms the call arrived
            // by the gRPC route.
            Assert.Equal(("gRPC IRemoteLoggerService", "LogMessage"), (Fixture.LastCall.Contract, Fixture.LastCall.Operation));
            // The caller object passed as this is reduced to its class name. Args therefore hold
            // severity, source name and message, in that order.
            Assert.Equal([Severity.Medium, nameof(GrpcTests), "over gRPC"], Fixture.LastCall.Args);
        }

        // LogWarning maps to Severity.Warning. The message becomes "[eventId: level left-aligned
        // in 12] category - text " with a trailing space. Event id 0 is used when none is given:
        // "Warning" plus five spaces fills the 12.
        provider.GetRequiredService<ILoggerFactory>().CreateLogger("Category").LogWarning("careful");
        Assert.Equal([Severity.Warning, "Category", "[0: Warning     ] Category - careful "], Fixture.LastCall.Args);
    }

    [Fact]
    public void HandlerFollowsTheConfiguredSecurity()
    {
        // Takes a config from the fixture, sets URL, security and certificate lookup, then
        // resolves HttpClientHandler from a fresh scope. Any mismatch check therefore throws at
        // resolution time, inside the caller's Assert.Throws.
        HttpClientHandler Handler(string url, ChannelSecurity security, CertificateLookup cert = null)
        {
            var cfg = Fixture.Config();
            (cfg.UrlApi, cfg.ApiSecurity, cfg.AccessCertificate) = (url, security, cert);
            return Services(cfg).CreateScope().ServiceProvider.GetRequiredService<HttpClientHandler>();
        }

        // The URL scheme must agree with the security mode. An https URL with Unsecured and an
        // http URL with ServerAuth each throw a plain Exception with these exact messages.
        Assert.Equal("Https url provided, but ApiSecurity is set to Unsecured",
            Assert.Throws<Exception>(() => Handler("https://127.0.0.1:1", ChannelSecurity.Unsecured)).Message);
        Assert.Equal("Http url provided, but ApiSecurity is set to use SSL",
            Assert.Throws<Exception>(() => Handler("http://127.0.0.1:1", ChannelSecurity.ServerAuth)).Message);
        Assert.Equal(SslProtocols.Tls12 | SslProtocols.Tls13, Handler("https://127.0.0.1:1", ChannelSecurity.ServerAuth).SslProtocols);

        // MutualAuth looks the client certificate up in the configured store.
        using var first = Certificate("CN=hhlpss-test-one");
        using var second = Certificate("CN=hhlpss-test-two");
        // Both certificates go into CurrentUser\AddressBook, the store every lookup below names.
        // The finally block removes them so they do not stay in the user's store.
        using var store = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.AddRange([first, second]);
        try
        {
            // Every lookup points at that same store and varies only the search method and the
            // identifier.
            CertificateLookup Lookup(CertificateSearchMethod search, string identifier) => new()
            {
                StoreLocation = StoreLocation.CurrentUser, StoreName = StoreName.AddressBook, Search = search, Identifier = identifier
            };
            // Assert.Single requires the handler to carry exactly one client certificate.
            X509Certificate Found(CertificateLookup lookup) =>
                Assert.Single(Handler("https://127.0.0.1:1", ChannelSecurity.MutualAuth, lookup).ClientCertificates.Cast<X509Certificate>());

            Assert.Equal(first.Thumbprint, Found(Lookup(CertificateSearchMethod.ByThumbprint, first.Thumbprint)).GetCertHashString());
            // A subject search with "hhlpss-test-two" finds the second certificate, whose subject
            // is CN=hhlpss-test-two.
            Assert.Equal(second.Thumbprint, Found(Lookup(CertificateSearchMethod.BySubject, "hhlpss-test-two")).GetCertHashString());
            // The error names the identifier, then the store as Location\Name.
            Assert.StartsWith("Unable to locate the correct client certificate hhlpss-test-none at CurrentUser\\AddressBook",
                Assert.Throws<Exception>(() => Found(Lookup(CertificateSearchMethod.BySubject, "hhlpss-test-none"))).Message);
            // "hhlpss-test-" is part of both subjects, and this lookup still throws rather than
            // picking one of them.
            Assert.Throws<Exception>(() => Found(Lookup(CertificateSearchMethod.BySubject, "hhlpss-test-")));
        }
        finally
        {
            store.Remove(first);
            store.Remove(second);
        }
    }

    /// <summary>
    /// Creates an RSA 2048 certificate signed with SHA-256, valid from one day ago to one day
    /// ahead. It returns the certificate reloaded from its public-only export, so the key and the
    /// original can be disposed here while the copy goes into the store.
    /// </summary>
    static X509Certificate2 Certificate(string subject)
    {
        using var key = RSA.Create(2048);
        using var cert = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        return X509CertificateLoader.LoadCertificate(cert.Export(X509ContentType.Cert));
    }
}
