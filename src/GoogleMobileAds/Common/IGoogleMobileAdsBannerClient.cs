using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // A client interface to load AdMob banner ads.
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a new banner view.
        void CreateBannerView(string adUnitId, AdSize adSize,
                              AdPosition position);

        // Loads a banner ad.
        void LoadAd(AdRequest request);

        // Shows the banner.
        void ShowBannerView();

        // Hides the banner.
        void HideBannerView();

        // Destroys the banner and cleanups any underlying resources.
        void DestroyBannerView();
    }
}
