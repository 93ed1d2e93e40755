/*
 * Declares internal interstitial client operations: creating one for an ad unit, loading a
 * request, reporting whether loaded, showing and destroying.
 */
namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);
        void LoadAd(GoogleMobileAds.Api.AdRequest request);
        bool IsLoaded();
        void ShowInterstitial();
        void DestroyInterstitial();
    }
}
