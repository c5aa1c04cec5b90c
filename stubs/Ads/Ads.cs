// Stand-in for the ad plugins (the AdMob banner, interstitial and rewarded wrappers and the Google
// Mobile Ads connector): no ad ever loads, so the banner has no height and no rewarded ad is
// ready. Every call is printed and kept, in order, in AdmobVNTIS.asked.
using System;
using System.Collections.Generic;

public static class AdmobVNTIS
{
    /// <summary>Every ad call of all the wrappers, in order, as it was printed.</summary>
    public static readonly List<string> asked = new List<string>();

    internal static void Ask(string call)
    {
        lock (asked) asked.Add(call);
        Console.WriteLine("Ads: " + call);
    }

    public static void _showBanner() { Ask("AdmobVNTIS._showBanner"); }
    public static void _hideBanner() { Ask("AdmobVNTIS._hideBanner"); }
}

public static class AdmobVNTIS_Interstitial
{
    public static void _loadInterstitialAd() { AdmobVNTIS.Ask("AdmobVNTIS_Interstitial._loadInterstitialAd"); }
    public static void _showInterstitial() { AdmobVNTIS.Ask("AdmobVNTIS_Interstitial._showInterstitial"); }
}

public static class AdmobVNTIS_Rewarded
{
    public static void _showRewarded() { AdmobVNTIS.Ask("AdmobVNTIS_Rewarded._showRewarded"); }

    /// <summary>No rewarded ad ever loads.</summary>
    public static bool _checkIfRewardLoaded() { return false; }
}

public static class MIRETRA_GMA_Connector
{
    /// <summary>The loaded banner's height in pixels: no banner loads, so 0.</summary>
    public static float admobBannerHeight;
    public static bool isBannerLoaded;
}
