/*
 * Exercises LoggerProxy directly, the ILogger provider built on it, and EmailProxy's error
 * logging. Each runs against live bindings and against bindings built with stopped: true, where
 * calls fail with "Connection refused". Successful sends are checked through the fixture's last
 * recorded call. Failures are checked through the returned Response or, for the provider, through
 * console output. Options builds a bare options monitor so the provider runs with default
 * HHLPSSLoggerOptions.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Email;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Xunit;

namespace Tests;

/// <summary>
/// The remote logger: LoggerProxy, the ILogger provider on top of it, and EmailProxy's log line.
/// </summary>
public class LoggingTests(StandInFixture fixture) : StandInTests(fixture)
{
    [Fact]
    public void LoggerProxySendsEntriesAndAnswersFailureWhenTheServiceIsDown()
    {
        // Both entry kinds, a message and an exception, go through one proxy, and the host records
        // the request object itself as the first argument.
        using (var logger = new LoggerProxy(Bindings))
        {
            Assert.True(logger.LogMessage(new LogRequestMessage { Message = "hello", Severity = Severity.High }).IsSuccess);
            var entry = Assert.IsType<LogRequestMessage>(Fixture.LastCall.Args[0]);
            Assert.Equal(("hello", Severity.High), (entry.Message, entry.Severity));
            Assert.True(logger.Log(new LogRequestException { Exception = new SerializableExceptionDTO("boom", null, false) }).IsSuccess);
            Assert.Equal("boom", Assert.IsType<LogRequestException>(Fixture.LastCall.Args[0]).Exception.Message);
        }

        // With the service stopped, neither LogMessage nor Log throws. Each returns a failed
        // Response whose ErrorMessage carries the transport error.
        using var stopped = new LoggerProxy(Fixture.Bindings(stopped: true));
        var failed = stopped.LogMessage(new LogRequestMessage { Message = "lost" });
        Assert.False(failed.IsSuccess);
        Assert.Contains("Connection refused", failed.ErrorMessage);
        Assert.False(stopped.Log(new LogRequestException { Exception = new SerializableExceptionDTO("lost", null, false) }).IsSuccess);
    }

    /// <summary>
    /// Trace and Debug both map to Severity.Debug; every other level maps to the severity of the
    /// same name.
    /// </summary>
    [Theory]
    [InlineData(LogLevel.Trace, Severity.Debug)]
    [InlineData(LogLevel.Debug, Severity.Debug)]
    [InlineData(LogLevel.Information, Severity.Informational)]
    [InlineData(LogLevel.Warning, Severity.Warning)]
    [InlineData(LogLevel.Error, Severity.Error)]
    [InlineData(LogLevel.Critical, Severity.Critical)]
    public void LoggerMapsEachLevelToItsSeverity(LogLevel level, Severity severity)
    {
        using var proxy = new LoggerProxy(Bindings);
        using var provider = new HHLPSSRemoteLoggerProvider(Options(), proxy);
        // Counting calls before and after proves that exactly one call went out, so the
        // LogLevel.None line is dropped.
        var before = Fixture.Host.Calls.Count;
        provider.CreateLogger("Cat").Log(level, new EventId(7), "text {0}", 1);
        provider.CreateLogger("Cat").Log(LogLevel.None, "not sent");
        Assert.Equal(before + 1, Fixture.Host.Calls.Count);
        var entry = Assert.IsType<LogRequestMessage>(Fixture.LastCall.Args[0]);
        Assert.Equal((severity, "Cat", 7), (entry.Severity, entry.SourceName, entry.EventId));
        // Traced for Warning this gives "[7: Warning     ] Cat - text 1 ": the event id, the level
        // left-aligned in 12 characters, the category, the template filled with 1, then a trailing
        // space.
        Assert.Equal($"[7: {level,-12}] Cat - text 1 ", entry.Message);
    }

    [Fact]
    public void FailedSendsGoToTheConsole()
    {
        using var proxy = new LoggerProxy(Fixture.Bindings(stopped: true));
        using var provider = new HHLPSSRemoteLoggerProvider(Options(), proxy);
        // Console.Out is process-wide, so it is swapped for a StringWriter only around the call
        // and restored in finally.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // The logger does not throw on the failed send; it writes "Remote logging error: "
            // followed by the error to the console.
            provider.CreateLogger("Cat").LogWarning("lost");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.StartsWith("Remote logging error: Connection refused", output.ToString());
    }

    [Fact]
    public void EmailFailureIsAnErrorResponseAndALogLine()
    {
        using var logger = new LoggerProxy(Bindings);
        // The email proxy gets stopped bindings while its logger gets live ones. The failure
        // therefore comes back in the response and is also logged to the running host.
        using var email = new EmailProxy(logger, Fixture.Bindings(stopped: true));
        var response = email.SendEmail(new EmailRequest());
        Assert.False(response.IsSuccess);
        Assert.Contains("Connection refused", response.ErrorMessage);
        var entry = Assert.IsType<LogRequestMessage>(Fixture.LastCall.Args[0]);
        Assert.Equal((Severity.Error, nameof(EmailProxy)), (entry.Severity, entry.SourceName));
        // The logged message carries a fixed prefix followed by the full name of
        // RemoteServiceException.
        Assert.StartsWith("Email Service Proxy failed on Send command due to DALRIVIK.Lead.HHLPSS.Service.RemoteServiceException", entry.Message);
    }

    /// <summary>
    /// A bare options container is enough for the provider's constructor and yields default
    /// HHLPSSLoggerOptions.
    /// </summary>
    static IOptionsMonitor<HHLPSSLoggerOptions> Options() =>
        new ServiceCollection().AddOptions().BuildServiceProvider().GetRequiredService<IOptionsMonitor<HHLPSSLoggerOptions>>();
}
