/*
 * On click, plays the button sound and loads the start scene.
 */
using UnityEngine;

public class adpage_return_start : MonoBehaviour {

	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.LoadLevel("start");		
	}
	
}
