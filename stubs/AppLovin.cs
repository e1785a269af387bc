// Stand-in for the AppLovin Unity plugin (an ad service, not rebuilt).
public static class AppLovin
{
    public static string sdkKey;
    public static string hasUserConsent;
    private static bool interstitialReady;

    public static void SetSdkKey(string key)
    {
        sdkKey = key;
    }

    /// <summary>
    /// Does nothing here, whereas the real plugin starts the AppLovin SDK.
    /// </summary>
    public static void InitializeSdk()
    {
    }

    public static void SetUnityAdListener(string gameObjectName)
    {
    }

    public static void SetHasUserConsent(string consent)
    {
        hasUserConsent = consent;
    }

    /// <summary>
    /// Marks an interstitial ready at once for any zone, unlike the real plugin, which loads one
    /// asynchronously.
    /// </summary>
    public static void PreloadInterstitial(string zone)
    {
        interstitialReady = true;
    }

    public static bool HasPreloadedInterstitial(string zone)
    {
        return interstitialReady;
    }

    /// <summary>
    /// Only clears the ready flag; nothing is shown.
    /// </summary>
    public static void ShowInterstitial()
    {
        interstitialReady = false;
    }
}
