// One short use of the library against the stand-in in stubs/: proxies built from a
// DefaultBindings read from appsettings.json, then the gRPC logging service behind an ILogger.
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

// Reads the Api section of appsettings.json from the output folder; the file isn't marked
// optional, so a missing file stops the program here.
var section = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .Build()
    .GetSection("Api");
var cfg = section.Get<ConfigApi>();
// One DefaultBindings serves all three proxies below, and each proxy is disposed by its own using
// block.
var bindings = new DefaultBindings(cfg);

using (var support = new HHLPSSSupportServiceProxy(bindings))
    Console.WriteLine($"Service version: \"{support.GetHHLPSSVersion().CheckErrorAndThrow()}\"");

using (var vocabulary = new VocabularyClient(bindings))
    Console.WriteLine($"Sex list: {vocabulary.GetSex().Count} entries");

using (var hobbies = new HobbiesServiceProxy(bindings))
{
    var saved = hobbies.SaveHobbies(new HobbiesDTO());
    // Value?. keeps this line from throwing when the response carries no value.
    Console.WriteLine($"Hobbies saved: IsSuccess={saved.IsSuccess}, value {saved.Value?.GetType().Name}");
}

// Logging uses its own service container. The Api section is bound as options and the gRPC channel
// and services are registered. The logger provider is added as an ILoggerProvider singleton, so
// ILogger<Program> writes through it.
var services = new ServiceCollection();
services.Configure<ConfigApi>(section);
services.AddGrpcChannel().AddGrpcServices(ServiceConsumedBy.Console, false, cfg);
services.AddLogging(logging => logging.Services.AddSingleton<ILoggerProvider, HHLPSSRemoteLoggerProvider>());
using var provider = services.BuildServiceProvider();
provider.GetRequiredService<ILogger<Program>>().LogWarning("The example has run");
Console.WriteLine("Logged one warning through the remote logging service");
