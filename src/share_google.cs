/*
 * On click, plays the button sound and opens google_url, which StartValues builds.
 */
using UnityEngine;

public class share_google : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);		
		Application.OpenURL(GlobalValues.google_url);
	}	
}
