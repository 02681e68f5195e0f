using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // A client interface to load AdMob interstitial ads.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates a new interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Returns true if an interstitial ad has been loaded.
        bool IsLoaded();

        // Shows the interstitial ad.
        void ShowInterstitial();

        // Destroys the interstitial.
        void DestroyInterstitial();
    }
}
