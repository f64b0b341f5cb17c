/*
 * Covers three helpers the jobs depend on. VocabularyClient's getters unwrap list responses and
 * throw on failure. AppConfigurationProxyV2 rebuilds its inner proxy when its options monitor
 * reports a change. EventLogService is exercised off Windows. The vocabulary test overrides a
 * shared host answer and clears it in finally.
 */
using DALRIVIK.Lead.HHLPSS.Service;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.v1;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System.Diagnostics;
using Xunit;

namespace Tests;

/// <summary>
/// The rules the jobs rest on: the vocabulary getters' unwrapping, the options-monitored
/// configuration proxy and the event log helper.
/// </summary>
public class RuleTests(StandInFixture fixture) : StandInTests(fixture)
{
    [Fact]
    public void VocabularyGettersUnwrapAndGetRaceDropsTheFirstEntry()
    {
        using var client = new VocabularyClient(Bindings);
        // Three entries go in. GetRace returning 2 shows it drops one, while GetEthnicity returns
        // all 3.
        var races = new ResponseList<IdDescriptionDTO> { Value = [new(), new(), new()] };
        races.PerformSuccess();
        Fixture.Host.Answer("IVocabularyService.GetVocabularyByGroupName", _ => races);
        try
        {
            Assert.Equal(2, client.GetRace().Count);
            // GetRace asks the service for the group "PersonRace".
            Received("IVocabularyService.GetVocabularyByGroupName", "PersonRace");
            Assert.Equal(3, client.GetEthnicity().Count);

            // A failed list response makes the getter throw a plain Exception carrying the
            // ErrorMessage, rather than returning an empty list.
            Fixture.Host.Answer("IVocabularyService.GetVocabularyByGroupName", _ => new ResponseList<IdDescriptionDTO> { ErrorMessage = "unknown group" });
            Assert.Equal("unknown group", Assert.Throws<Exception>(() => client.GetSex()).Message);
        }
        finally
        {
            // Passing null clears the override for this operation, so other tests sharing the
            // fixture are unaffected.
            Fixture.Host.Answer("IVocabularyService.GetVocabularyByGroupName", null);
        }
    }

    [Fact]
    public void AppConfigurationProxyV2RebuildsItsProxyWhenTheOptionsChange()
    {
        // An in-memory source can be edited and reloaded, which gives the options monitor a change
        // to report.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["Api:IsSSL"] = "false" }).Build();
        using var services = new ServiceCollection().Configure<ConfigApi>(configuration.GetSection("Api")).BuildServiceProvider();
        var config = new AppConfigurationProxyV2<ConfigApi>(services.GetRequiredService<IOptionsMonitor<ConfigApi>>(), Bindings);

        Assert.True(config.GetByKey(SimpleRequest.ToSimpleRequest(AppConfigKeys.None)).IsSuccess);
        Received("IAppConfiguration.GetByKey", AppConfigKeys.None);
        var first = config.Proxy.Value;
        // Proxy.Value keeps returning the same instance while the options are unchanged.
        Assert.Same(first, config.Proxy.Value);
        Assert.False(config.IsSSLEnabled);

        // Setting the key and calling Reload makes the monitor fire. Afterwards IsSSLEnabled reads
        // true and Proxy.Value is a new instance.
        configuration["Api:IsSSL"] = "true";
        configuration.Reload();
        Assert.True(config.IsSSLEnabled);
        Assert.NotSame(first, config.Proxy.Value);
        Assert.True(config.TryGetByKey(SimpleRequest.ToSimpleRequest(AppConfigKeys.None)).IsSuccess);
        Received("IAppConfiguration.TryGetByKey", AppConfigKeys.None);
    }

    [Fact]
    public void EventLogHelperWritesNothingOffWindows()
    {
        // Off Windows, GetEventSource returns null even with forceLog, and each write below
        // returns without throwing. IsUseEvtLog stays true afterwards, so those writes do not
        // switch it off.
        EventLogService.IsUseEvtLog = true;
        Assert.Null(EventLogService.GetEventSource("source", "log", forceLog: true));
        var failure = RemoteServiceException.Process(new InvalidOperationException("down"));
        EventLogService.CriticalWriteFailedLog(failure, new Exception("original"));
        EventLogService.CriticalWriteFailedLog(failure, new SerializableExceptionDTO("original", null, false));
        EventLogService.CriticalWriteUnhandled(new Exception("unhandled"));
        EventLogService.WriteLog(new SerializableExceptionDTO("entry", null, false), Severity.High, 1, 2);
        Assert.True(EventLogService.IsUseEvtLog);

        // Convert maps Critical and High to Error and Medium to Warning. Severity.Error maps to
        // Information.
        Assert.Equal(EventLogEntryType.Error, EventLogService.Convert(Severity.Critical));
        Assert.Equal(EventLogEntryType.Error, EventLogService.Convert(Severity.High));
        Assert.Equal(EventLogEntryType.Warning, EventLogService.Convert(Severity.Medium));
        Assert.Equal(EventLogEntryType.Information, EventLogService.Convert(Severity.Error));
    }
}
