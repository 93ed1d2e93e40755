/*
 * On click, stores set2 as selected_set_name, shows loading_icon and loads the test scene.
 */
using UnityEngine;

public class test_menu_button_medium : MonoBehaviour {
	
	// select the set as set2
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set2";
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("test");		
	}	
}
