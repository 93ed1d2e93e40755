// The Unity host's part and no more: it builds each scene's objects in their plainest form,
// sends Start, and turns each line of standard input, an object's name, into a click and one
// frame of Update. It starts with the scene start, then loads whichever scene a script loads.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class scene_host {

	/// <summary>
	/// The scene the host last built; tap compares it with Application.loadedLevelName to see
	/// whether a script called LoadLevel.
	/// </summary>
	static string scene_name;
	/// <summary>
	/// The same list is handed to GameObject.scene, so Find, FindGameObjectsWithTag and Raycast see
	/// exactly the objects that item added.
	/// </summary>
	static List<GameObject> objects;

	/// <summary>
	/// Every object is created here, so it joins the scene list; an object made any other way could
	/// not be found or clicked.
	/// </summary>
	static GameObject item (string name) {
		GameObject go = new GameObject(name);
		objects.Add(go);
		return go;
	}
	/// <summary>
	/// Adds a Renderer because show and the tests read its enabled flag and material.
	/// </summary>
	static GameObject picture (string name) {
		GameObject go = item(name);
		go.AddComponent<Renderer>();
		return go;
	}
	// Only clickable objects get a collider, each at its own place away from the cards.
	static T button<T> (string name) where T : Component, new() {
		GameObject go = picture(name);
		go.AddComponent<Collider>();
		go.AddComponent<AudioSource>();
		// Count already includes this object, so x is unique and 2 apart; hit boxes are 1 wide, so
		// they never overlap. In the start scene, loading_icon and StartValues come first, so
		// button_sound_on lands at x=6 and button_sound_off at x=8. y=5 keeps every button clear
		// of the cards.
		go.transform.position = new Vector3(objects.Count * 2, 5, 0);
		// The script is added last and returned so callers can set its fields before Start is
		// sent.
		return go.AddComponent<T>();
	}
	/// <summary>
	/// Names the object after the script type, which is the name that click lines and tests use, as
	/// in "button_learn".
	/// </summary>
	static T button<T> () where T : Component, new() {
		return button<T>(typeof(T).Name);
	}
	static void sound_buttons_and_ads () {
		button_sound_on on = button<button_sound_on>();
		button_sound_off off = button<button_sound_off>();
		// Both scripts hold the same pair: sound_on_obj is the on button's object and
		// sound_off_obj the off button's.
		on.sound_on_obj = off.sound_on_obj = on.gameObject;
		on.sound_off_obj = off.sound_off_obj = off.gameObject;
		item("admob_controller").AddComponent<GoogleMobileAdsDemoScript>();
	}
	/// <summary>
	/// The four cards are tagged "card" and have colliders. They are scaled to 2 so their hit box
	/// is 2 wide, and they begin at the origin because no position is set here.
	/// </summary>
	static void card_round () {
		GameObject round = item("load_shapes");
		round.AddComponent<AudioSource>();
		load_shapes shapes = round.AddComponent<load_shapes>();
		// The clips carry names so that a played sound prints as "sound: success" or "sound:
		// fail".
		shapes.SuccessSound = new AudioClip { name = "success" };
		shapes.FailSound = new AudioClip { name = "fail" };
		for (int n = 1; n <= 4; n++) {
			GameObject card = picture("Card" + n);
			card.tag = "card";
			card.AddComponent<Collider>();
			card.transform.localScale = Vector3.one * 2;
		}
		picture("check_icon");
		for (int n = 1; n <= 3; n++) picture("cross_icon" + n);
		picture("InfoImage");
		// theme_texture and title_text get a SpriteRenderer, whose sprite show prints.
		GameObject theme = item("theme_texture");
		theme.AddComponent<SpriteRenderer>();
		theme.AddComponent<show_title>();
		GameObject title = item("title_text");
		title.AddComponent<SpriteRenderer>();
		title.AddComponent<show_level_title>();
		sound_buttons_and_ads();
	}

	// Builds the scene's objects, makes it the scene loaded now and sends Start.
	public static void load (string scene) {
		// A fresh list for every load; objects of the previous scene can no longer be found or
		// hit.
		objects = new List<GameObject>();
		GameObject.scene = objects;
		// Setting both names to the same value means tap sees no change until a script calls
		// LoadLevel.
		scene_name = Application.loadedLevelName = scene;
		// loading_icon starts hidden in every scene.
		picture("loading_icon").renderer.enabled = false;
		// An unknown name builds only loading_icon.
		switch (scene) {
		case "start":
			item("StartValues").AddComponent<StartValues>().button_sound = new AudioClip { name = "button_sound" };
			sound_buttons_and_ads();
			button<button_learn>();
			button<button_test>();
			button<button_rate>();
			button<button_share>();
			button<button_more>();
			button<button_exit>();
			break;
		case "theme_select":
			button<button_theme_select>("animals").theme_name = "animals";
			button<button_theme_select>("drinks").theme_name = "drinks";
			button<back_to_start>();
			break;
		case "learn_menu":
			button<learn_menu_button_easy>();
			button<learn_menu_button_medium>();
			button<learn_menu_button_hard>();
			button<learn_menu_button_back>();
			break;
		case "test_menu":
			button<test_menu_button_easy>();
			button<test_menu_button_medium>();
			button<test_menu_button_hard>();
			button<back_to_start>();
			break;
		case "learn":
			card_round();
			button<back_to_start>();
			break;
		case "test":
			card_round();
			button<test_button_back>();
			break;
		case "share_menu":
			button<share_facebook>();
			button<share_twitter>();
			button<share_linkedin>();
			button<share_google>();
			button<share_pinterest>();
			button<back_to_start>();
			break;
		case "more_vocabulary":
			button<button_bodyparts>();
			button<button_clothes>();
			button<button_colors>();
			button<button_fruits>();
			button<button_numbers>();
			button<button_occupations>();
			button<button_sports>();
			button<button_vegetables>();
			button<button_vehicles>();
			button<back_to_start>();
			break;
		case "exit_adpage":
			button<adpage_return_start>();
			button<quit_app>();
			break;
		}
		// Start goes out only after all objects exist, so any Start can Find the others; the loop
		// runs over a copy so a change to the list cannot break it. A LoadLevel made during Start
		// is not followed until the next tap.
		foreach (GameObject go in objects.ToArray()) go.SendMessage("Start");
	}

	/// <summary>
	/// Clicks at the object's position through the same hit test as a real tap. A missing name
	/// prints a line and runs no frame.
	/// </summary>
	public static void click (string name) {
		GameObject go = GameObject.Find(name);
		if (go == null) Console.WriteLine("no object " + name + " in " + scene_name);
		else tap(go.transform.position);
	}
	// Sends OnMouseDown to what the ray hits, runs one frame of Update with the button down,
	// then loads the scene that a script asked for.
	public static void tap (Vector3 point) {
		// Set before the hit test and Update so scripts that read it see the tap point.
		Input.mousePosition = point;
		RaycastHit hit;
		// Only the first enabled collider in scene order whose box holds the point gets
		// OnMouseDown; a miss sends nothing.
		if (Physics.Raycast(Camera.main.ScreenPointToRay(point), out hit)) hit.collider.gameObject.SendMessage("OnMouseDown");
		// The flag is up only for this one Update pass, so GetMouseButtonDown(0) is true exactly
		// once per tap.
		Input.mouse_button_down = true;
		foreach (GameObject go in objects.ToArray()) go.SendMessage("Update");
		Input.mouse_button_down = false;
		// A LoadLevel to the scene already loaded leaves the names equal and does nothing.
		if (Application.loadedLevelName != scene_name) load(Application.loadedLevelName);
	}

	static string shows (UnityEngine.Object asset) {
		// A null asset prints as "nothing".
		return asset == null ? "nothing" : asset.name;
	}
	public static void show () {
		// Only objects whose collider is present and enabled are listed as clickable.
		Console.WriteLine("scene " + scene_name + ", takes clicks: " + string.Join(" ", objects.Where(go => go.collider != null && go.collider.enabled).Select(go => go.name).ToArray()));
		// Only card rounds build InfoImage, so other scenes stop after the first line.
		if (GameObject.Find("InfoImage") == null) return;
		foreach (GameObject card in GameObject.FindGameObjectsWithTag("card"))
			Console.WriteLine(card.name + ": " + (card.renderer.enabled ? shows(card.renderer.material.mainTexture) : "hidden"));
		Console.WriteLine("InfoImage: " + shows(GameObject.Find("InfoImage").renderer.material.mainTexture)
			+ ", theme_texture: " + shows(GameObject.Find("theme_texture").GetComponent<SpriteRenderer>().sprite)
			+ ", title_text: " + shows(GameObject.Find("title_text").GetComponent<SpriteRenderer>().sprite));
	}

	/// <summary>
	/// Reads names until input ends, and stops after a quit without a last show.
	/// </summary>
	static void Main () {
		load("start");
		show();
		string line;
		while ((line = Console.ReadLine()) != null) {
			click(line.Trim());
			if (Application.has_quit) break;
			show();
		}
	}
}
