/*
 * On click, sets the learn mode, shows loading_icon and opens theme_select, where
 * button_theme_select branches on that mode.
 */
using UnityEngine;

public class button_learn : MonoBehaviour {

	
	void OnMouseDown()
	{
		Debug.Log("learn click");
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.level_name = "learn";
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("theme_select");
	}
}
