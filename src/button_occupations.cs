/*
 * On click, plays the button sound and opens occupations_url externally.
 */
using UnityEngine;

public class button_occupations : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.occupations_url);
	}
}
