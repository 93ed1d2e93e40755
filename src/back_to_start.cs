/*
 * On click, plays the button sound, shows loading_icon, then loads the start scene.
 */
using UnityEngine;

public class back_to_start : MonoBehaviour {
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("start");
	}
}
