/*
 * On click, plays the button sound and opens fruits_url externally.
 */
using UnityEngine;

public class button_fruits : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.fruits_url);
	}
}
