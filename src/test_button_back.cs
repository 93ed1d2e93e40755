/*
 * On click, goes back to theme_select for single-set themes with level_count 1, and otherwise to
 * test_menu.
 */
using UnityEngine;

public class test_button_back : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		if (GlobalValues.level_count == 1)
		{
			Application.LoadLevel("theme_select");
		}
		else 
		{
			Application.LoadLevel("test_menu");
		}
	}
	
}
