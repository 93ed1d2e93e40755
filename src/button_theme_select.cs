/*
 * Stores the clicked theme and routes by mode. Six themes have a single set: they get level_count
 * 1 and set1 and go straight to the learn or test scene. Every other theme gets level_count 3 and
 * opens the matching difficulty menu.
 */
using UnityEngine;

public class button_theme_select : MonoBehaviour {

	public string theme_name;
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.theme_name = theme_name;
		GameObject.Find("loading_icon").renderer.enabled = true;
		// Any level_name other than "learn" takes the test branch.
		if (GlobalValues.level_name == "learn")
		{
			// test_button_back reads level_count 1 and goes back to theme_select instead of
			// test_menu.
			if (GlobalValues.theme_name == "drinks" || GlobalValues.theme_name == "livingroom" || GlobalValues.theme_name == "kitchen" || GlobalValues.theme_name == "bathroom" || GlobalValues.theme_name == "office" || GlobalValues.theme_name == "time")
			{
				GlobalValues.level_count = 1;
				GlobalValues.selected_set_name = "set1";
				Application.LoadLevel("learn");		
			}
			else 
			{
				// selected_set_name is left unchanged here, because the menu's easy, medium or
				// hard button sets it.
				GlobalValues.level_count = 3;
				Application.LoadLevel("learn_menu");		
			}
		}
		else 
		{
			if (GlobalValues.theme_name == "drinks" || GlobalValues.theme_name == "livingroom" || GlobalValues.theme_name == "kitchen" || GlobalValues.theme_name == "bathroom" || GlobalValues.theme_name == "office" || GlobalValues.theme_name == "time")
			{
				GlobalValues.level_count = 1;
				GlobalValues.selected_set_name = "set1";
				Application.LoadLevel("test");		
			}
			else 
			{
				GlobalValues.level_count = 3;
				Application.LoadLevel("test_menu");		
			}
		}
	}
}
