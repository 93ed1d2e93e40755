/*
 * On click, plays the button sound and opens clothes_url externally.
 */
using UnityEngine;

public class button_clothes : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.clothes_url);
	}
}
