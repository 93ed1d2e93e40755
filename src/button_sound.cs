using UnityEngine;

public class button_sound : MonoBehaviour {

	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
