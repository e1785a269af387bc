/*
 * Tests the AppLovin interstitial adapter against the stub: key and consent handed on at
 * initialize, preloading, and showAd consuming each preload.
 */
using Xunit;

public class CAApplovinInterstitialTests
{
    private readonly CAApplovinInterstitial network = new CAApplovinInterstitial();

    public CAApplovinInterstitialTests()
    {
        network.adIDs["appID"] = "key";
        // MoveNext runs the initialize enumerator only up to its first yield or its end.
        network.initialize("Listener", string.Empty, false).MoveNext();
    }

    [Fact]
    public void InitializeHandsOnKeyAndPreloads()
    {
        Assert.Equal("key", AppLovin.sdkKey);
        Assert.Equal("false", AppLovin.hasUserConsent);
        Assert.True(network.isInitialized);
        Assert.True(network.isAdAvailable());
    }

    [Fact]
    public void ShowAdNeedsPreload()
    {
        // The preload from initialize is used up here, so the second call fails until requestAd
        // preloads again.
        Assert.True(network.showAd());
        Assert.False(network.showAd());
        network.requestAd();
        Assert.Equal(RequestState.Requested, network.isAdLoaded);
        Assert.True(network.showAd());
    }

    [Fact]
    public void SetUserConsentTrue()
    {
        network.setUserConsent(true);
        Assert.Equal("true", AppLovin.hasUserConsent);
    }
}
