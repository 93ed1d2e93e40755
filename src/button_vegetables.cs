/*
 * On click, plays the button sound and opens vegetables_url externally.
 */
using UnityEngine;

public class button_vegetables : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vegetables_url);
	}
}
