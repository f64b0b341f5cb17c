/*
 * Tests DynamicProxy through small subclasses of real proxies that expose their ServiceProxy as a
 * WCF IClientChannel, so the tests can read the channel's address and state. Against
 * StandInFixture, they check the URL built from the host, port, sub-folder and SSL settings. They
 * check that a proxy with caching off holds one opened channel until it is disposed, while one
 * with caching on holds none between calls. They also check that transport failures reach the
 * caller wrapped in RemoteServiceException.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.Melissa;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.v1;
using Xunit;

namespace Tests;

/// <summary>
/// DynamicProxy: the end point built from the settings, the channel's lifetime with caching off
/// and on, and call failures.
/// </summary>
public class ChannelTests(StandInFixture fixture) : StandInTests(fixture)
{
    /// <summary>
    /// Casting a null ServiceProxy gives null rather than throwing, which lets the caching test see
    /// that RoleProbe holds no channel.
    /// </summary>
    sealed class MenuProbe(DefaultBindings bindings) : MenuProxy(bindings)
    {
        public IClientChannel Channel => (IClientChannel)ServiceProxy;
    }

    sealed class RoleProbe(DefaultBindings bindings) : RoleProxy(bindings)
    {
        public IClientChannel Channel => (IClientChannel)ServiceProxy;
    }

    sealed class GeocoderProbe(DefaultBindings bindings) : MelissaGeocoderClient(bindings)
    {
        public IClientChannel Channel => (IClientChannel)ServiceProxy;
    }

    [Fact]
    public void EndPointUrlComesFromTheSettings()
    {
        var cfg = Fixture.Config();
        using (var menu = new MenuProbe(new DefaultBindings(cfg)))
            Assert.Equal($"http://127.0.0.1:{cfg.Port}/sub/MenuService.svc", menu.Channel.RemoteAddress.Uri.ToString());

        // An empty Subdir drops the folder segment and IsSSL switches the scheme to https, with
        // host and port unchanged.
        cfg.Subdir = "";
        cfg.IsSSL = true;
        using (var menu = new MenuProbe(new DefaultBindings(cfg)))
            Assert.Equal($"https://127.0.0.1:{cfg.Port}/MenuService.svc", menu.Channel.RemoteAddress.Uri.ToString());

        // Melissa takes host, port, sub-folder and SSL from its own settings.
        cfg.IsSSL = false;
        cfg.Melissa = new() { Hostname = "localhost", Port = 4443, Subdir = "geo", IsSSL = true };
        using (var geocoder = new GeocoderProbe(new DefaultBindings(cfg)))
            Assert.Equal("https://localhost:4443/geo/MelissaGeocoder.svc", geocoder.Channel.RemoteAddress.Uri.ToString());
    }

    [Fact]
    public void CachingOffKeepsOneChannelAndCachingOnOpensOnePerCall()
    {
        // With caching off the channel is already opened at construction, before any call.
        using var menu = new MenuProbe(Bindings);
        var channel = menu.Channel;
        Assert.Equal(CommunicationState.Opened, channel.State);
        menu.GetAssignedMenus("role");
        Assert.Same(channel, menu.Channel);
        // Disposing here, before the using ends, lets the test see that the very same channel
        // object is closed.
        menu.Dispose();
        Assert.Equal(CommunicationState.Closed, channel.State);

        using var role = new RoleProbe(Bindings);
        // With caching on no channel is held before the call or after it, yet the call still
        // succeeds.
        Assert.Null(role.Channel);
        Assert.True(role.RoleExists("r").IsSuccess);
        Assert.Null(role.Channel);
    }

    [Fact]
    public void FailedCallsComeBackAsRemoteServiceExceptionWithTheirCause()
    {
        // These bindings make every call fail at the transport. Assert.Throws below demands
        // exactly RemoteServiceException, while IsAssignableFrom accepts any
        // CommunicationException subtype as its inner exception.
        var stopped = Fixture.Bindings(stopped: true);
        using var menu = new MenuProxy(stopped);
        using var role = new RoleProxy(stopped);
        using var coded = new CodedValueProxy(stopped);
        using var config = new AppConfigurationProxy(stopped);
        using var letters = new LetterTemplateProxy(stopped);
        // Caching on or off, and void or not, the caller gets the transport failure inside.
        foreach (var call in new Action[]
        {
            () => menu.GetAssignedMenus("r"),
            () => role.RoleExists("r"),
            () => coded.GetAll(),
            () => config.TryGetByKey(new SimpleRequest<DALRIVIK.Lead.HHLPSS.Service.Contract.Enums.AppConfigKeys>()),
            () => letters.InsertLetterTemplate(new()),
        })
            Assert.IsAssignableFrom<CommunicationException>(Assert.Throws<RemoteServiceException>(call).InnerException);
    }
}
