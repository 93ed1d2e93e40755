using UnityEngine;

public class learn_menu_button_easy : MonoBehaviour {

	// select the set as set1
	// load learn screen
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set1";
		GameObject.Find("loading_icon").renderer.enabled = true;
		Application.LoadLevel("learn");		
	}	
}
