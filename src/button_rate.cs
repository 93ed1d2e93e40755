/*
 * On click, plays the button sound and opens rate_url, which StartValues sets.
 */
using UnityEngine;

public class button_rate : MonoBehaviour {
		
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);		
		Application.OpenURL(GlobalValues.rate_url);
	}
}
