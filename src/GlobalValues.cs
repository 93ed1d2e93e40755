/*
 * Static fields hold the ad unit ids and the current interstitial, the chosen language, theme,
 * mode, set and level count, the sound state and shared button clip, and link strings for rating,
 * sharing and other topics. Scripts in any scene read and write them directly. Shuffle reorders an
 * asset array in place.
 */
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The values the scenes share: they outlive scene loads. StartValues sets most of them on each
/// start.
/// </summary>
public static class GlobalValues {

	/// <summary>
	/// The ids go to BannerView and InterstitialAd; banner_inter holds the interstitial that was
	/// last created, and a new one replaces it.
	/// </summary>
	public static string banner_id;
	public static string inter_id;
	public static bool show_admob;
	public static InterstitialAd banner_inter;

	public static string game_language;
	public static string theme_name;
	public static string level_name;
	public static string selected_set_name;
	public static int level_count;
	public static bool sound_status;
	/// <summary>
	/// Starts true, so the first start scene of a run sees it on.
	/// </summary>
	public static bool game_start_sound = true;
	public static AudioClip button_sound;

	public static string rate_url;
	public static string share_url;
	public static string facebook_url;
	public static string twitter_url;
	public static string linkedin_url;
	public static string google_url;
	public static string pinterest_url;

	public static string bodyparts_url = "market://details?id=com.example.learn_hindi_bodyparts";
	public static string clothes_url = "market://details?id=com.example.learn_hindi_clothes";
	public static string colors_url = "market://details?id=com.example.learn_hindi_colors";
	public static string fruits_url = "market://details?id=com.example.learn_hindi_fruits";
	public static string numbers_url = "market://details?id=com.example.learn_hindi_numbers";
	public static string occupations_url = "market://details?id=com.example.learn_hindi_occupations";
	public static string sports_url = "market://details?id=com.example.learn_hindi_sports";
	public static string vegetables_url = "market://details?id=com.example.learn_hindi_vegetables";
	public static string vehicles_url = "market://details?id=com.example.learn_hindi_vehicles";

	// Shuffles the array in place.
	public static void Shuffle (Object[] array) {
		// Fisher–Yates: Random.Range excludes its upper bound, so j falls in 0..i. For four items,
		// i=3 swaps with any of 0..3, then i=2 with 0..2, then i=1 with 0..1. Arrays of length 0
		// or 1 are left as they are, and a null array throws.
		for (int i = array.Length - 1; i > 0; i--) {
			int j = Random.Range(0, i + 1);
			Object swap = array[i];
			array[i] = array[j];
			array[j] = swap;
		}
	}
}
