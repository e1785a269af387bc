/*
 * Abstract contract for an ad network. Subclasses run initialize as an enumerator so a caller can
 * step through it, then use requestAd, isAdAvailable and showAd, sharing the ID map, state flags
 * and profiler.
 */
using System.Collections;
using System.Collections.Generic;

internal abstract class AdNetwork
{
    /// <summary>
    /// Keyed by ID name; the tests store the SDK key under "appID".
    /// </summary>
    public Dictionary<string, string> adIDs = new Dictionary<string, string>();
    public bool isInitialized;
    public RequestState isAdLoaded;
    protected CodeProfiler myProfiler;

    public abstract IEnumerator initialize(string gameObjectName, string uniqueDeviceID, bool userConsent);

    public abstract bool showAd();

    public abstract void requestAd(PlaceholderName placeholder = PlaceholderName.None);

    public abstract bool isAdAvailable(PlaceholderName placeholder = PlaceholderName.None);

    public abstract void setUserConsent(bool userConsent);
}

enum PlaceholderName
{
    None
}

enum RequestState
{
    None,
    Requested
}
