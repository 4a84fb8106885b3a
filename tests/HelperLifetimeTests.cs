/*
 * These tests check how Instance and Shutdown manage the shared helper, its AppDomain and the
 * session through Global; they run one at a time because they share that state.
 */
using System;
using Xunit;

public class HelperLifetimeTests
{
    [Fact]
    public void InstanceReusesALiveHelperAndReplacesOneWhoseDomainIsGone()
    {
        CSpaceClaimHelper first = CSpaceClaimHelper.Instance();
        AppDomain firstDomain = Global.SCDomain;
        Assert.Same(first, CSpaceClaimHelper.Instance());

        // After the domain is unloaded behind the helper's back, Instance must notice the dead
        // proxy and build a new one.
        AppDomain.Unload(firstDomain);
        CSpaceClaimHelper second = CSpaceClaimHelper.Instance();

        Assert.NotSame(first, second);
        Assert.NotSame(firstDomain, Global.SCDomain);
        Assert.True(second.IsAlive());
    }

    [Fact]
    public void ShutdownStopsOnlyTheSessionTheHelperStarted()
    {
        // Shutting down first lets Instance start its own session, which sets ShutdownSC.
        CSpaceClaimHelper.Shutdown();
        CSpaceClaimHelper helper = CSpaceClaimHelper.Instance();
        Assert.True(Global.ShutdownSC);

        Assert.True(CSpaceClaimHelper.Shutdown());

        Assert.Null(Global.SCHelper);
        Assert.Null(Global.SCDomain);
        Assert.False(Global.ShutdownSC);
        // The old helper still answers and can start a session, so its domain stayed loaded.
        Assert.True(helper.IsAlive());
        Assert.True(helper.StartSession());
    }

    [Fact]
    public void ShutdownUnloadsTheDomainWhenTheModuleStartedNoSession()
    {
        CSpaceClaimHelper helper = CSpaceClaimHelper.Instance();
        // With ShutdownSC cleared, Shutdown unloads the domain, so the old proxy then throws.
        Global.ShutdownSC = false;

        CSpaceClaimHelper.Shutdown();

        Assert.ThrowsAny<Exception>(() => helper.IsAlive());
    }

    [Fact]
    public void ShutdownServerStopsTheSessionAndCanBeCalledAgain()
    {
        CSpaceClaimHelper.Shutdown();
        CSpaceClaimHelper helper = CSpaceClaimHelper.Instance();
        // StartSession fails while the helper's session runs, and succeeds again once
        // ShutdownServer has stopped it.
        Assert.False(helper.StartSession());

        Assert.True(helper.ShutdownServer());
        Assert.True(helper.ShutdownServer());

        Assert.True(helper.StartSession());
    }
}
