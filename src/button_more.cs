/*
 * On click, plays the button sound and loads the more_vocabulary scene.
 */
using UnityEngine;

public class button_more : MonoBehaviour {
	
	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);	
		Application.LoadLevel("more_vocabulary");
	}
}
