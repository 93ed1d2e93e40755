/*
 * On click, plays the button sound and opens pinterest_url, which StartValues builds.
 */
using UnityEngine;

public class share_pinterest : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);		
		Application.OpenURL(GlobalValues.pinterest_url);
	}	
}
