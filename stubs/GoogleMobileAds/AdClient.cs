// A plain stand-in for the AdMob network, which is not rebuilt: one client for banners and
// interstitials that keeps whether its ad is loaded and prints what a real ad would show.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds
{
    internal class GoogleMobileAdsClientFactory
    {
        internal static IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient()
        {
            return new AdClient();
        }

        internal static IGoogleMobileAdsInterstitialClient GetGoogleMobileAdsInterstitialClient()
        {
            return new AdClient();
        }
    }

    internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        private string ad;
        private bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            ad = "banner " + adUnitId + " at " + position;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            ad = "interstitial " + adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("ad loaded: " + ad);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("ad shown: " + ad);
            loaded = false;
        }

        public void ShowBannerView() { }

        public void HideBannerView() { }

        public void DestroyBannerView() { }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
