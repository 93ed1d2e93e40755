/*
 * On click, plays the button sound and opens sports_url externally.
 */
using UnityEngine;

public class button_sports : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.sports_url);
	}
}
