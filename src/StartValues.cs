/*
 * Sets up the start scene by filling the static GlobalValues with ad settings, game defaults and
 * links, asking the ad controller for a banner and an interstitial, and showing the sound button
 * that matches sound_status. The other screens' buttons read these shared values, and each one
 * plays the stored button_sound. Start runs on every load of this scene, so coming back here
 * resets the theme, level and set to their defaults.
 */
using UnityEngine;

public class StartValues : MonoBehaviour {

	public AudioClip button_sound;
	private GameObject sound_on_obj;
	private GameObject sound_off_obj;

	// Use this for initialization
	void Start () {
		GlobalValues.banner_id = "ca-app-pub-0000000000000000/0000000000";
		GlobalValues.inter_id = "ca-app-pub-0000000000000000/1111111111";
		GlobalValues.show_admob = true;
		if (GlobalValues.show_admob)
		{	
			// admob_controller is looked up by name, so it must exist in this scene or the call
			// throws.
			GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_banner();
			GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial();
		}
		
		sound_on_obj = GameObject.Find("button_sound_on");
		sound_off_obj = GameObject.Find("button_sound_off");
		GlobalValues.game_language = "hindi";
		GlobalValues.theme_name = "animals";
		GlobalValues.level_name = "learn";
		GlobalValues.rate_url = "market://details?id=com.example.learn_hindi_vocabulary";
		GlobalValues.share_url = "https://play.google.com/store/apps/details?id=com.example.learn_hindi_vocabulary";
		GlobalValues.button_sound = button_sound;
		GlobalValues.level_count = 3;
		
		// Each share link appends share_url as it is, so share_url must be assigned before these
		// lines.
		GlobalValues.facebook_url = "http://api.addthis.com/oexchange/0.8/forward/facebook/offer?url="+GlobalValues.share_url;
		GlobalValues.twitter_url = "http://api.addthis.com/oexchange/0.8/forward/twitter/offer?url="+GlobalValues.share_url;
		GlobalValues.linkedin_url = "http://api.addthis.com/oexchange/0.8/forward/linkedin/offer?url="+GlobalValues.share_url;
		GlobalValues.google_url = "http://api.addthis.com/oexchange/0.8/forward/googleplus/offer?url="+GlobalValues.share_url;
		GlobalValues.pinterest_url = "http://api.addthis.com/oexchange/0.8/forward/pinterest/offer?url="+GlobalValues.share_url;
		
		// game_start_sound acts as a first-run flag: sound is switched on once, and later loads
		// keep the player's choice.
		if (GlobalValues.game_start_sound)
		{
			GlobalValues.game_start_sound = false;
			GlobalValues.sound_status = true;
		}
		
		GlobalValues.selected_set_name = "set1";
		
		// The hidden button also loses its collider, so it cannot receive clicks.
		if (GlobalValues.sound_status)
		{
			sound_off_obj.renderer.enabled = false;
			sound_off_obj.collider.enabled = false;
			sound_on_obj.renderer.enabled = true;
			sound_on_obj.collider.enabled = true;
		}
		else 
		{
			sound_off_obj.renderer.enabled = true;
			sound_off_obj.collider.enabled = true;
			sound_on_obj.renderer.enabled = false;
			sound_on_obj.collider.enabled = false;	
		}
	}
}
