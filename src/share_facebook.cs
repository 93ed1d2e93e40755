/*
 * On click, plays the button sound and opens facebook_url, which StartValues builds.
 */
using UnityEngine;

public class share_facebook : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);		
		Application.OpenURL(GlobalValues.facebook_url);
	}	
}
