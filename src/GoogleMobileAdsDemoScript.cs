using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The script on admob_controller: it asks for the banner and for the interstitial that
/// GlobalValues.banner_inter keeps.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

	private BannerView banner_view;

	public void call_banner () {
		banner_view = new BannerView(GlobalValues.banner_id, AdSize.Banner, AdPosition.Bottom);
		banner_view.LoadAd(new AdRequest());
	}

	public void call_interstitial () {
		GlobalValues.banner_inter = new InterstitialAd(GlobalValues.inter_id);
		GlobalValues.banner_inter.LoadAd(new AdRequest());
	}
}
