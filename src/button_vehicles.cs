/*
 * On click, plays the button sound and opens vehicles_url externally.
 */
using UnityEngine;

public class button_vehicles : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vehicles_url);
	}
}
