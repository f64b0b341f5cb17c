using System.Net;
using System.Net.Sockets;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using StandIn;
using Xunit;

namespace Tests;

/// <summary>
/// One stand-in for all tests, started in the test process on free ports; the tests run one at a
/// time because the proxies keep static state.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    public StandInHost Host { get; private set; }

    public async Task InitializeAsync() =>
        Host = await StandInHost.StartAsync(new StandInSettings { SoapPort = 0, GrpcPort = 0, Subdir = "sub", MelissaSubdir = "melissa" });

    public async Task DisposeAsync() => await Host.DisposeAsync();

    /// <summary>
    /// API settings pointing at the stand-in, or at a port where nothing listens.
    /// </summary>
    public ConfigApi Config(bool stopped = false) => new()
    {
        Hostname = "127.0.0.1",
        Port = stopped ? ClosedPort() : Host.SoapPort,
        Subdir = "sub",
        Melissa = new HostSettings { Hostname = "127.0.0.1", Port = Host.SoapPort, Subdir = "melissa" },
        UrlApi = $"http://127.0.0.1:{Host.GrpcPort}",
    };

    public DefaultBindings Bindings(bool stopped = false) => new(Config(stopped));

    static int ClosedPort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public (string Contract, string Operation, object[] Args) LastCall => Host.Calls.Last();
}

[CollectionDefinition(nameof(StandInCollection))]
public class StandInCollection : ICollectionFixture<StandInFixture>
{
}

[Collection(nameof(StandInCollection))]
public abstract class StandInTests(StandInFixture fixture)
{
    protected StandInFixture Fixture { get; } = fixture;
    protected DefaultBindings Bindings => Fixture.Bindings();

    /// <summary>
    /// Asserts the operation and the arguments that the stand-in received last, SimpleRequest
    /// values unwrapped; a Type stands for an argument of that type.
    /// </summary>
    protected void Received(string operation, params object[] args)
    {
        var call = Fixture.LastCall;
        Assert.Equal(operation, $"{call.Contract}.{call.Operation}");
        Assert.Equal(args.Length, call.Args.Length);
        for (var i = 0; i < args.Length; i++)
        {
            var actual = ContractStandIn.Unwrap(call.Args[i]);
            if (args[i] is Type type)
                Assert.IsType(type, actual);
            else
                Assert.Equal(args[i], actual);
        }
    }
}
