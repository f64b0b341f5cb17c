// Starts the stand-in for the remote services (see StandInHost), with its settings from
// appsettings.json and the command line, for example --StandIn:SoapPort=5080.
using StandIn;

var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"), optional: true)
    .AddCommandLine(args)
    .Build();
var settings = configuration.GetSection("StandIn").Get<StandInSettings>() ?? new StandInSettings();

await using var host = await StandInHost.StartAsync(settings);
Console.WriteLine($"Stand-in listening: SOAP on http://127.0.0.1:{host.SoapPort}, gRPC on http://127.0.0.1:{host.GrpcPort}. Ctrl+C stops it.");
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.TrySetResult();
await stop.Task;
