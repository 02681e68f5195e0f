/*
 * Returns the Android interstitial and banner ad clients, each wired to the given listener,
 * through their shared client interfaces.
 */
using GoogleMobileAds.Android;

using UnityEngine;

namespace GoogleMobileAds
{
    internal class GoogleMobileAdsClientFactory
    {
        internal static Common.IGoogleMobileAdsInterstitialClient GetGoogleMobileAdsInterstitialClient(Common.IAdListener listener)
        {
            return new AndroidInterstitialClient(listener);
        }

        internal static Common.IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient(Common.IAdListener listener)
        {
            return new AndroidBannerClient(listener);
        }
    }
}
