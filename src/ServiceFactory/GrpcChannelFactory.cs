using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.StartupConfig;
using Grpc.Net.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using ProtoBuf.Grpc.Client;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

/// <summary>
/// Factory class to create a new GRPC channel based on the API configuration the application is run with
/// As well as the gRPC services which use the channel
/// </summary>
public static class GrpcChannelFactory
{
    #region Private Methods
    /// <summary>
    /// Resolves the client certificate either from a PFX path or from the configured certificate
    /// store, and throws rather than returning null when no single match exists.
    /// </summary>
    static X509Certificate2 LoadCertificate(CertificateLookup certInfo)
    {
        // A non-blank PfxPath takes precedence; the store lookup is used only when it is null,
        // empty or whitespace.
        if (!string.IsNullOrWhiteSpace(certInfo.PfxPath))
            //Attempt to load the certificate from a PFX file
            //When running in production, ensure you handle failure so any failure is logged and exception throw so the API host fails to start
            return LoadCertificateFromPFX(certInfo);

        //Attempt to load the cert from the configured cert store
        //When running in production, ensure you handle failure so any failure is logged and exception throw so the API host fails to start
        X509Store certStore = new(certInfo.StoreName, certInfo.StoreLocation);
        // The store is closed in the finally block whether the search succeeds, finds nothing or
        // throws on an unknown search method.
        try
        {
            certStore.Open(OpenFlags.ReadOnly);

            var certs = certStore.Certificates;
            X509Certificate2Collection results;
            switch (certInfo.Search)
            {
                case CertificateSearchMethod.ByThumbprint:
                    // With OnlyValidCerts true, certificates that fail chain validation are
                    // excluded, so an expired match can still produce zero results.
                    results = certs.Find(X509FindType.FindByThumbprint, certInfo.Identifier, certInfo.OnlyValidCerts);
                    break;
                case CertificateSearchMethod.BySubject:
                    // FindBySubjectName matches on a substring of the subject, so a short
                    // identifier can match several certificates.
                    results = certs.Find(X509FindType.FindBySubjectName, certInfo.Identifier, certInfo.OnlyValidCerts);
                    break;
                default:
                    throw new Exception($"Unrecognized certificate search method {certInfo.Search}");
            }

            // Exactly one match is required; zero or two or more matches both fall through to the
            // exception, so an ambiguous subject fails instead of picking one arbitrarily.
            if (results.Count == 1)
                return results[0];

            // The message names the StoreLocation and StoreName from settings that were searched.
            throw new Exception($"Unable to locate the correct client certificate {certInfo.Identifier} at {certInfo.StoreLocation}\\{certInfo.StoreName} using the search method {certInfo.Search}. Restricted to only valid certs is {certInfo.OnlyValidCerts}.");
        }
        finally
        {
            certStore.Close();
        }
    }

    static X509Certificate2 LoadCertificateFromPFX(CertificateLookup certInfo)
    {
        throw new NotImplementedException("Loading certificates from a PFX file is not currently supported");
    }

    /// <summary>
    /// Validates the UrlApi for the installation to ensure it is configured using the correct Url (Http or Https) based on the ApiSecurity setting.
    /// Doing this will help prevent some of the headaches we've experienced during deployment which prevented the application from connecting to the API using the
    /// Correct settings (which usually just resulted in an Internal Server Error without telling us what was wrong to begin with
    /// </summary>
    /// <param name="cfg">The API configuration the application is running with</param>
    /// <exception cref="Exception">If the API configuration is invalid an exception is thrown to make it known at startup time.</exception>
    internal static void ValidateUrlAndSecurity(ConfigApi cfg)
    {
        // The console colour is saved and restored so this green startup line does not change the
        // colour of later output.
        var previousColor = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Green;
        Console.WriteLine($"Connecting to API at {cfg.UrlApi ?? "<NULL>"} with security setting {cfg.ApiSecurity}");
        Console.WriteLine();
        Console.ForegroundColor = previousColor;

        // The check looks for "https:" anywhere in the string, case-insensitively, not only as the
        // scheme prefix. A null UrlApi throws here after it has been printed as "<NULL>".
        bool usesHttps = cfg.UrlApi.IndexOf("https:", StringComparison.OrdinalIgnoreCase) >= 0;
        if (usesHttps && cfg.ApiSecurity == ChannelSecurity.Unsecured)
            throw new Exception("Https url provided, but ApiSecurity is set to Unsecured");
        if (usesHttps == false && cfg.ApiSecurity != ChannelSecurity.Unsecured)
            throw new Exception("Http url provided, but ApiSecurity is set to use SSL");
    }

    /// <summary>
    /// Adds the core GrpcChannel to the service collection which can be used to create new gRPC services by use of the AddGrpcServices extension method.
    /// Services must be added in this order:
    /// 
    /// 1) HttpClientHandler
    /// 2) GrpcChannel
    /// 3) gRPC services
    /// </summary>
    /// <param name="services">The service collection for the application (web or console) being built</param>
    /// <returns>Same as services arg to allow call chaining.</returns>
    public static IServiceCollection AddGrpcChannel(this IServiceCollection services)
    {
        //Create our HttpClientHandler and configure it to use http or https and server authentication or mutual authentication based on our configuration settings.
        //This is our defaults for hhlpss services. You can define your own default http handlers by removing this one and copying it to your host project. 
        //It must still be Injected as the type for your service method for the gRPC service to use it instead of your own.
        services.AddScoped(o =>
        {
            // Settings are read per scope, so every new scope builds a fresh handler and validates
            // the configuration again.
            var cfg = o.GetRequiredService<IOptions<ConfigApi>>().Value;
            var useCert = cfg.AccessCertificate;

            // Validation runs before any handler is built, so a URL scheme that does not match the
            // security mode fails before a certificate lookup.
            ValidateUrlAndSecurity(cfg); //Throws on invalid config setting

            switch (cfg.ApiSecurity)
            {
                // Manual certificate option plus an explicit ClientCertificates entry makes the
                // handler present this certificate for mutual TLS. A lookup failure here surfaces
                // when the handler is first resolved, not at registration.
                case ChannelSecurity.MutualAuth: //Client and Server must each have certificates which the other authenticates
                    return new HttpClientHandler
                    {
                        SslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13,
                        ClientCertificateOptions = ClientCertificateOption.Manual,
                        UseProxy = false,
                        ClientCertificates = { LoadCertificate(useCert) }
                    };
                // TLS 1.2 and 1.3 are the only protocols allowed; the server certificate is
                // validated by the default handler rules.
                case ChannelSecurity.ServerAuth: //Server must have a certificate which the client can authenticate
                    return new HttpClientHandler
                    {
                        SslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13,
                        UseProxy = false,
                    };
                // Setting AllowUnencryptedHttp2 changes a process-wide static, so once any scope
                // resolves an unsecured handler, plain HTTP/2 stays enabled for all clients in the
                // process.
                case ChannelSecurity.Unsecured: //Client and server do no use any type of authentication, but are not encrypted either.
                                                //This is discouraged for most use cases, but still allowed with some additional configuration.
                    GrpcClientFactory.AllowUnencryptedHttp2 = true;
                    return new HttpClientHandler();
                default:
                    throw new Exception($"Unrecognized ApiSecurity setting {cfg.ApiSecurity}");
            }
        });

     

        //This is our HHLPSS service agnostic gRPC channel method, if you define your own channel here your services will use it.
        services.AddScoped(o =>
        {
            // The channel is built from the scoped handler registered above, so that handler must
            // be registered first or resolving the channel fails.
            var cfg = o.GetRequiredService<IOptions<ConfigApi>>().Value;
            var handler = o.GetRequiredService<HttpClientHandler>();
            // UrlApi here is the same value that ValidateUrlAndSecurity checked when the handler
            // was resolved.
            return GrpcChannel.ForAddress(cfg.UrlApi, new GrpcChannelOptions { HttpHandler = handler });
        });
 
        return services;
    }

    /// <summary>
    /// Adds the gRPC services which are used by this project to the service collection.
    /// </summary>
    /// <param name="services">The service collection for the application (web or console) being built</param>
    /// <returns>Same as services arg to allow call chaining.</returns>
    public static IServiceCollection AddGrpcServices(this IServiceCollection services, ServiceConsumedBy consumer, bool isLegacy, ConfigApi cfg)
    {
            //Register each defined gRPC service.
            //Adding services to the container is pretty simple. We use reflection to find any types which have our attribute defining it as a gRPC service contract.
            //Then we find the matching method call on the GrpcClientFactory to create a gRPC service for that contract, binding it to the interface for that service.
            //This is ideal because the container creates an instance of your service contract when ever it is injected into a constructor or method, so you never have to actually reference the gRPC service directly.
            //
            //We use annotations to ensure the service method is only create or bound for any services which the calling application consumes (i.e. Web, Console, etc).
            //This ensures we don't bind services calls for the gRPC service we host, only for other services which we consume.

            foreach (var t in (from possibleContract in typeof(HHLPSSgRPCServiceAttribute).Assembly.GetTypes()
                               let att = possibleContract.GetCustomAttributes(false).OfType<HHLPSSgRPCServiceAttribute>().FirstOrDefault()
                               select (possibleContract, att)).Where(s => s.att != null && s.att.Usage.HasFlag(consumer)).ToArray())
            {
                //We are going to find the CreateGrpcService (with defaults) method here and invoke for each service contract I find.
                //This is required to dynamically call methods on a not yet loaded type.
                var methodInfoGeneric = typeof(GrpcClientFactory).GetMethod("CreateGrpcService", 1, new[] { typeof(Grpc.Core.ChannelBase), typeof(ProtoBuf.Grpc.Configuration.ClientFactory) })!;

                //Bind our service to the GrpcChannel registered in the container.
                services.AddScoped(t.possibleContract, (o) =>
                {
                    // The null argument leaves the protobuf-net client factory at its defaults.
                    // Each scope gets its own service client bound to that scope's channel.
                    return methodInfoGeneric.MakeGenericMethod(t.possibleContract).Invoke(null, new object[] { o.GetRequiredService<GrpcChannel>(), null })!;
                });
            }

        // A contract is registered only if its attribute's Usage includes every flag in consumer,
        // so a combined consumer value needs all of those flags set.
        return services;
    }
    #endregion
}
