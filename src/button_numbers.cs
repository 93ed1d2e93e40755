/*
 * On click, plays the button sound and opens numbers_url externally.
 */
using UnityEngine;

public class button_numbers : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.numbers_url);
	}
}
