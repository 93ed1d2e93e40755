using UnityEngine;

public class learn_menu_button_medium : MonoBehaviour {
	
	// select the set as set2
	// load learn screen
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set2";
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("learn");		
	}	
}
