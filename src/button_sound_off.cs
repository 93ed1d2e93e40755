/*
 * On click, turns sound on by hiding and disabling the off button, showing and enabling the on
 * button, and setting sound_status true.
 */
using UnityEngine;

public class button_sound_off : MonoBehaviour {
	
	public GameObject sound_on_obj;
	public GameObject sound_off_obj;

	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		sound_off_obj.renderer.enabled = false;
		sound_off_obj.collider.enabled = false;
		sound_on_obj.renderer.enabled = true;
		sound_on_obj.collider.enabled = true;
		GlobalValues.sound_status = true;
	}
}
