/*
 * Wraps AppLovin interstitial ads behind the AdNetwork interface. initialize sets the SDK key from
 * adIDs["appID"], starts the SDK, sends callbacks to the named game object, applies consent and
 * preloads a first ad. showAd and isAdAvailable both depend on that preloaded interstitial.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

internal class CAApplovinInterstitial : AdNetwork
{
    public CAApplovinInterstitial()
    {
    }

    public override IEnumerator initialize(string gameObjectName, string uniqueDeviceID, bool userConsent)
    {
        // The profiler is created only here, and requestAd and showAd use it, so initialize must
        // run first.
        myProfiler = new CodeProfiler();
        myProfiler.Start(GetType().Name, "initialize", string.Empty);

        AppLovin.SetSdkKey(adIDs["appID"]);
        AppLovin.InitializeSdk();

        AppLovin.SetUnityAdListener(gameObjectName);

        setUserConsent(userConsent);
        requestAd();
        isInitialized = true;

        yield return "success";
    }

    public override bool showAd()
    {
        if (AppLovin.HasPreloadedInterstitial(null))
        {
            myProfiler.Start(GetType().Name, "showAd", string.Empty);
            AppLovin.ShowInterstitial();

            return true;
        }

        return false;
    }

    public override void requestAd(PlaceholderName placeholder = PlaceholderName.None)
    {
        // Leaves a running timing alone, so the initialize timing continues through the first
        // preload.
        if (!myProfiler.IsRunning())
        {
            myProfiler.Start(GetType().Name, "requestAd", string.Empty);
        }

        AppLovin.PreloadInterstitial(null);
        // Marks the ad as requested only; nothing in this class sets a loaded state.
        isAdLoaded = RequestState.Requested;
    }

    public override bool isAdAvailable(PlaceholderName placeholder = PlaceholderName.None)
    {
        return AppLovin.HasPreloadedInterstitial(null);
    }

    public override void setUserConsent(bool userConsent)
    {
        if (userConsent)
        {
            AppLovin.SetHasUserConsent("true");
        }
        else
        {
            AppLovin.SetHasUserConsent("false");
        }
    }
}
