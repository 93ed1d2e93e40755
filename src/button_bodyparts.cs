/*
 * On click, plays the button sound and opens bodyparts_url externally.
 */
using UnityEngine;

public class button_bodyparts : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.bodyparts_url);
	}
}
