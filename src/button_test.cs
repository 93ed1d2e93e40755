/*
 * On click, sets the test mode, shows loading_icon and opens theme_select for choosing a theme.
 */
using UnityEngine;

public class button_test : MonoBehaviour {

	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.level_name = "test";
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("theme_select");
	}
}
