/*
 * On click, plays the button sound and opens colors_url externally.
 */
using UnityEngine;

public class button_colors : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.colors_url);
	}
}
