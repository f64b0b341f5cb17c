// Stand-in host for the remote services, which can't be had here: the SOAP end points of every
// contract marked HHLPSSServiceContract, at the paths DynamicProxy builds, and the gRPC services
// of every contract marked HHLPSSgRPCService. It listens on 127.0.0.1 only. Program starts it
// from its settings; tests start it in their own process on free ports.
using System.Collections;
using System.Collections.Concurrent;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ProtoBuf.Grpc.Server;
using SoapCore;

namespace StandIn
{
    /// <summary>
    /// Where the stand-in listens: the SOAP port, the gRPC port (HTTP/2 cleartext) and the
    /// sub-folders of the service host and the Melissa host. Port 0 takes a free port.
    /// </summary>
    public class StandInSettings
    {
        public int SoapPort { get; set; } = 5080;
        public int GrpcPort { get; set; } = 5081;
        public string Subdir { get; set; } = "";
        public string MelissaSubdir { get; set; } = "melissa";
    }

    public sealed class StandInHost : IAsyncDisposable
    {
        readonly WebApplication _app;
        readonly ConcurrentDictionary<string, Func<object[], object>> _answers = new();

        /// <summary>
        /// Every call received, in order: contract, operation and arguments.
        /// </summary>
        public ConcurrentQueue<(string Contract, string Operation, object[] Args)> Calls { get; } = new();

        public int SoapPort { get; private set; }
        public int GrpcPort { get; private set; }

        StandInHost(StandInSettings settings)
        {
            var contracts = typeof(IBaseService).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.GetCustomAttribute<HHLPSSServiceContractAttribute>() != null).ToList();

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(k =>
            {
                k.Listen(IPAddress.Loopback, settings.SoapPort, o => o.Protocols = HttpProtocols.Http1);
                k.Listen(IPAddress.Loopback, settings.GrpcPort, o => o.Protocols = HttpProtocols.Http2);
            });
            builder.Services.AddSoapCore();
            builder.Services.AddCodeFirstGrpc();
            builder.Services.AddSingleton(new RemoteLoggerStandIn(this));
            foreach (var contract in contracts)
            {
                var handler = (ContractStandIn)DispatchProxy.Create(contract, typeof(ContractStandIn));
                handler.Host = this;
                handler.Contract = contract;
                builder.Services.AddSingleton(contract, handler);
            }

            _app = builder.Build();
            foreach (var contract in contracts)
            {
                var attr = contract.GetCustomAttribute<HHLPSSServiceContractAttribute>();
                var subdir = attr.Host == ServiceHostType.Melissa ? settings.MelissaSubdir : settings.Subdir;
                var path = string.IsNullOrWhiteSpace(subdir) ? $"/{attr.ServiceEndPoint}" : $"/{subdir}/{attr.ServiceEndPoint}";
                ((IApplicationBuilder)_app).UseSoapEndpoint(contract, path, new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            }
            _app.MapGrpcService<RemoteLoggerStandIn>();
        }

        /// <summary>
        /// Starts a stand-in and returns once it listens.
        /// </summary>
        public static async Task<StandInHost> StartAsync(StandInSettings settings)
        {
            var host = new StandInHost(settings);
            await host._app.StartAsync();
            var ports = host._app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()
                .Addresses.Select(a => new Uri(a).Port).ToList();
            host.SoapPort = ports[0];
            host.GrpcPort = ports[1];
            return host;
        }

        /// <summary>
        /// Makes the stand-in answer one operation ("IContract.Operation") with the given function;
        /// null gives the operation its built answer back.
        /// </summary>
        public void Answer(string operation, Func<object[], object> answer)
        {
            if (answer == null)
                _answers.TryRemove(operation, out _);
            else
                _answers[operation] = answer;
        }

        /// <summary>
        /// Records and prints one call, then answers it.
        /// </summary>
        internal object Receive(string contract, string operation, object[] args, Func<object> answer)
        {
            Calls.Enqueue((contract, operation, args));
            Console.WriteLine($"{contract}.{operation}({string.Join(", ", args.Select(Format))})");
            return _answers.TryGetValue($"{contract}.{operation}", out var own) ? own(args) : answer();
        }

        static string Format(object arg)
        {
            arg = ContractStandIn.Unwrap(arg);
            return arg switch
            {
                null => "null",
                string s => $"\"{s}\"",
                IEnumerable e => $"[{string.Join(", ", e.Cast<object>().Select(Format))}]",
                _ when arg.GetType().IsPrimitive || arg.GetType().IsEnum || arg is DateTime || arg is Guid || arg is decimal => arg.ToString(),
                _ => arg.GetType().Name
            };
        }

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }
    }
}
