/*
 * Checks MembershipProxy. Its constructor calls GetConfiguration and copies the returned policy
 * into static members, its user calls pass their arguments through, and its helper overloads add
 * fixed values. The policy is static and the host's answers are shared, so each test sets the
 * GetConfiguration answer before it builds a proxy. The failure test ends with the answer set to
 * Policy(8).
 */
using DALRIVIK.Lead.HHLPSS.Service;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using Xunit;

namespace Tests;

/// <summary>
/// MembershipProxy: the password policy loaded by the constructor, the user calls and the
/// helper overloads.
/// </summary>
public class MembershipTests(StandInFixture fixture) : StandInTests(fixture)
{
    /// <summary>
    /// Only the minimum length varies between policies, so a test can tell which load last reached
    /// the static members.
    /// </summary>
    static Response<MembershipConfigurationDTO> Policy(int minLength)
    {
        var response = new Response<MembershipConfigurationDTO>
        {
            Value = new() { ApplicationName = "app", MinRequiredPasswordLength = minLength, RequiresUniqueEmail = true, MinRequiredUpperCase = 2 }
        };
        // PerformSuccess marks the response as successful before it is returned.
        response.PerformSuccess();
        return response;
    }

    [Fact]
    public void ConstructorLoadsThePolicyAndUserCallsGoThrough()
    {
        Fixture.Host.Answer("IMembershipService.GetConfiguration", _ => Policy(9));
        using var proxy = new MembershipProxy(Bindings);
        Received("IMembershipService.GetConfiguration");
        // These members are static, so they show whatever the most recent successful construction
        // loaded.
        Assert.Equal("app", MembershipProxy.ApplicationName);
        Assert.Equal(9, MembershipProxy.MinRequiredPasswordLength);
        Assert.True(MembershipProxy.RequiresUniqueEmail);
        Assert.Equal(2, MembershipProxy.MinRequiredUpperCase);

        Assert.True(proxy.ChangePassword("u", "old", "new").IsSuccess);
        Received("IMembershipService.ChangePassword", "u", "old", "new");
        Assert.True(proxy.AssignJurisdictionsToUser("u", ["j1", "j2"]).IsSuccess);
        Received("IMembershipService.AssignJurisdictionsToUser", "u", new[] { "j1", "j2" });
    }

    [Fact]
    public void ConstructorThrowsWhenTheConfigurationCallFails()
    {
        Fixture.Host.Answer("IMembershipService.GetConfiguration", _ => Policy(11));
        // Loads Policy(11) first, so the check after the failed load has a known value to compare
        // against.
        using (new MembershipProxy(Bindings)) { }

        // A transport failure surfaces from the constructor as RemoteServiceException.
        Assert.Throws<RemoteServiceException>(() => new MembershipProxy(Fixture.Bindings(stopped: true)));
        Fixture.Host.Answer("IMembershipService.GetConfiguration", _ => new Response<MembershipConfigurationDTO> { ErrorMessage = "no policy" });
        // A failed response also throws, and the response's ErrorMessage becomes the exception
        // message.
        Assert.Equal("no policy", Assert.Throws<RemoteServiceException>(() => new MembershipProxy(Bindings)).Message);
        // A failed load leaves the policy loaded before.
        Assert.Equal(11, MembershipProxy.MinRequiredPasswordLength);
        // Leaves GetConfiguration answering with Policy(8) once this test ends.
        Fixture.Host.Answer("IMembershipService.GetConfiguration", _ => Policy(8));
    }

    [Fact]
    public void HelpersFillInTheirDefaults()
    {
        Fixture.Host.Answer("IMembershipService.GetConfiguration", _ => Policy(8));
        using var proxy = new MembershipProxy(Bindings);

        // CreateUser adds arguments of its own. "abc" goes fifth and a 16-character base64 string
        // ending in "==" goes sixth, which encodes 10 bytes. The caller's flag comes next, then
        // null.
        var user = proxy.CreateUser("admin", "u", "pw", "u@x", true, out var status);
        Assert.Equal(AccountCreateStatus.Success, status);
        // The status comes back Success even though the returned user is null.
        Assert.Null(user);
        var args = Fixture.LastCall.Args;
        Assert.Equal(["admin", "u", "pw", "u@x", "abc"], args.Take(5));
        Assert.Matches("^[A-Za-z0-9+/]{14}==$", (string)args[5]);
        Assert.Equal(true, args[6]);
        Assert.Null(args[7]);

        proxy.GetUser("u");
        // Both GetUser overloads add false as the second argument. The Guid overload is recorded
        // as GetUserByKey.
        Received("IMembershipService.GetUser", "u", false);
        var key = Guid.NewGuid();
        proxy.GetUser(key);
        Received("IMembershipService.GetUserByKey", key, false);
    }
}
