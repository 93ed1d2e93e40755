/*
 * On click, plays the button sound and loads the exit_adpage scene.
 */
using UnityEngine;

public class button_exit : MonoBehaviour {

	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.LoadLevel("exit_adpage");		
	}
	
}
