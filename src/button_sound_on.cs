/*
 * On click, turns sound off by showing and enabling the off button, hiding and disabling the on
 * button, and setting sound_status false.
 */
using UnityEngine;

public class button_sound_on : MonoBehaviour {

	public GameObject sound_on_obj;
	public GameObject sound_off_obj;

	void OnMouseDown()
	{
		audio.PlayOneShot(GlobalValues.button_sound);
		sound_off_obj.renderer.enabled = true;
		sound_off_obj.collider.enabled = true;
		sound_on_obj.renderer.enabled = false;
		sound_on_obj.collider.enabled = false;
		GlobalValues.sound_status = false;
	}
}
