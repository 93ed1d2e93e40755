/*
 * Runs a round-based card game: each turn shuffles the textures of the chosen language, theme and
 * set, deals some onto the cards, picks one card as the target and plays that card's sound. Start
 * reads the selection from GlobalValues, loads voices and textures, and starts NewTurn. Update
 * starts game_code on each mouse press, which raycasts to the tapped card. A correct tap enlarges
 * the card, waits, removes its texture from the pool or reloads the pool when it runs low, may
 * show an interstitial, and deals again. A wrong tap hides that card and replays the target's
 * sound, while disable_everything and the colliders block taps during any wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class load_shapes : MonoBehaviour
{
	/// <summary>
	/// Cards filled each turn; NewTurn places four cards and picks the target among cards 1 to 4,
	/// so the logic expects this to be 4.
	/// </summary>
	public int texture_count = 4;
	GameObject sound_on_obj;
	GameObject sound_off_obj;
	public string game_language;
	public string set_name;
	public string theme_name;
	Object info_texture;
	Object[] all_textures;
	Object[] game_textures;
	GameObject[] cards;
	/// <summary>
	/// Loop counter kept as a field and shared by NewTurn and Cards_EnableDisableColliders;
	/// NewTurn's loop ends before it calls the latter.
	/// </summary>
	int i;
	/// <summary>
	/// Numbers the cross icons, so wrong cards get cross_icon1, cross_icon2 and so on in card
	/// order.
	/// </summary>
	int k;
	/// <summary>
	/// 1-based target card: its array index is this minus one, and its object name is "Card" plus
	/// this number.
	/// </summary>
	int selected_card_number;
	AudioClip InfoSound;
	public AudioClip FailSound;
	public AudioClip SuccessSound;
	/// <summary>
	/// True while a correct-card or wrong-card wait runs, so game_code ignores further taps.
	/// </summary>
	bool disable_everything;
	Object[] all_yes_voices;
	Object[] all_no_voices;

	/// <summary>
	/// Sorting the tagged cards by name keeps cards[n-1] aligned with the object found as "Card" +
	/// n, for cards named Card1 to Card4.
	/// </summary>
	IEnumerator NewTurn () {
		GlobalValues.Shuffle(all_textures);
		// Shuffling first makes the dealt textures a random subset; Take returns fewer if the pool
		// is smaller.
		game_textures = all_textures.Take(texture_count).ToArray();

		/* SORT BY NAME THEN LOAD IMAGES ONTO CARDS */
		cards = GameObject.FindGameObjectsWithTag("card").OrderBy(go=> go.name).ToArray();
		cards[0].transform.position = new Vector3(-1.5f,1f,0f);
		cards[1].transform.position = new Vector3(1.2f,1f,0f);
		cards[2].transform.position = new Vector3(1.2f,-1.4f,0f);
		cards[3].transform.position = new Vector3(-1.5f,-1.4f,0f);
		// Integer Random.Range excludes the upper bound, so this yields 1 to 4.
		selected_card_number = Random.Range(1,5);
		k=1;
		for (i=0;i<texture_count;i++){
			cards[i].renderer.material.mainTexture = game_textures[i] as Texture;
			cards[i].renderer.enabled= true;
			cards[i].collider.enabled = true;
			// Example: with target 3, cards 1, 2 and 4 get cross_icon1 to cross_icon3 at their
			// positions, and card 3 gets check_icon.
			if (selected_card_number == i+1){
				GameObject.Find("check_icon").transform.position = cards[i].transform.position;
			}
			else{
				GameObject.Find("cross_icon" + k).transform.position = cards[i].transform.position;
				k++;
			}
		}
		
		/* GET INFO TEXTURE AND APPEND TO INFO IMAGE OBJECT */
		info_texture = Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/images_t/"+GameObject.Find("Card" + selected_card_number).renderer.material.mainTexture.name,typeof(Texture));
		GameObject.Find("InfoImage").renderer.material.mainTexture = info_texture as Texture;

		/* PLAY INFORMATION SOUND */
		Cards_EnableDisableColliders(false);
		if (GlobalValues.sound_status){
			InfoSound = (AudioClip)Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/sounds/"+GameObject.Find("Card" + selected_card_number).renderer.material.mainTexture.name,typeof(AudioClip));
			audio.PlayOneShot(InfoSound);
			yield return new WaitForSeconds (InfoSound.length);
		}
		Cards_EnableDisableColliders(true);
	}

	/// <summary>
	/// The array lengths only bound the random index in PlayRandomVoice, which loads clips by name.
	/// </summary>
	private void GetVoices () {
		all_yes_voices = Resources.LoadAll(game_language+ "/voices/yes" ,typeof(AudioClip));
		all_no_voices = Resources.LoadAll(game_language + "/voices/no",typeof(AudioClip));
		Debug.Log("voices " + all_yes_voices.Length + " " + all_no_voices.Length);
	}
	IEnumerator PlayRandomVoice (string voice_type) {
		if (voice_type == "yes"){
			// The upper bound is excluded, so with 5 yes clips this picks 0 to 3, then loads the
			// clip named yes plus that index.
			int random_voice_index = Random.Range(0,all_yes_voices.Length-1);
			InfoSound = (AudioClip)Resources.Load(game_language+"/voices/yes/yes" + random_voice_index ,typeof(AudioClip));
			audio.PlayOneShot(InfoSound);
		}
		else if (voice_type == "no"){
			int random_voice_index = Random.Range(0,all_no_voices.Length-1);
			InfoSound = (AudioClip)Resources.Load(game_language + "/voices/no/no" + random_voice_index,typeof(AudioClip));
            audio.PlayOneShot(InfoSound);
		}
		// For any other voice_type, InfoSound keeps the clip set earlier and its length is waited
		// on.
		yield return new WaitForSeconds (InfoSound.length);
	}

	void Start () {
		/* SOUND BUTTON STATUS */
		sound_on_obj = GameObject.Find("button_sound_on");
		sound_off_obj = GameObject.Find("button_sound_off");
		// Exactly one of the two sound buttons is visible and clickable, matching
		// GlobalValues.sound_status.
		if (GlobalValues.sound_status){
			sound_off_obj.renderer.enabled = false;
			sound_off_obj.collider.enabled = false;
			sound_on_obj.renderer.enabled = true;
			sound_on_obj.collider.enabled = true;
		}
		else{
			sound_off_obj.renderer.enabled = true;
			sound_off_obj.collider.enabled = true;
			sound_on_obj.renderer.enabled = false;
			sound_on_obj.collider.enabled = false;
		}

		disable_everything = false;
		// These must be set before GetVoices and the texture load, since every resource path is
		// built from them.
		game_language =GlobalValues.game_language;
		set_name = GlobalValues.selected_set_name;
		theme_name = GlobalValues.theme_name;
		GetVoices();
		/* LOAD ALL ASSETS FOR A GIVEN CATEGORY */
		all_textures = Resources.LoadAll(game_language+"/"+ theme_name+"/"+ set_name +"/images",typeof(Texture));
		
		/* GENERATE TITLE */
		Sprite title_texture = Resources.Load<Sprite>("themes/"+GlobalValues.theme_name);
		myRenderer = GameObject.Find("theme_texture").GetComponent<SpriteRenderer>();
		myRenderer.sprite = title_texture;
		
		Debug.Log(all_textures.Length);
		StartCoroutine(NewTurn());
	}
	private SpriteRenderer myRenderer;

	/// <summary>
	/// Each press starts a new game_code coroutine; overlapping presses are filtered by
	/// disable_everything and the colliders.
	/// </summary>
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			StartCoroutine(game_code());		
		}
	}
	/// <summary>
	/// Counts the tagged cards but sets colliders on the cards array from the last NewTurn, so the
	/// two must have the same length.
	/// </summary>
	void Cards_EnableDisableColliders(bool enable){
		GameObject[] card_objects = GameObject.FindGameObjectsWithTag("card");
		for (i=0;i<card_objects.Length;i++){
			cards[i].collider.enabled = enable;
		}
	}
	IEnumerator game_code () {
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit  hit = new RaycastHit ();
		
		if (Physics.Raycast (ray, out hit) && (hit.collider != null) && !disable_everything) {
			if (hit.collider.name == "Card" + selected_card_number){
				/* MANIPULATING CONTROL GUI */
				disable_everything = true;
				Cards_EnableDisableColliders(false);
				/* SELECTING CORRECT CARD */
				GameObject.Find(hit.collider.name).transform.localScale = Vector3.one*5.5f;
				GameObject.Find(hit.collider.name).transform.position = new Vector3(0,0.25f,0);
				GameObject.Find("check_icon").transform.position = new Vector3(GameObject.Find(hit.collider.name).transform.position.x,GameObject.Find(hit.collider.name).transform.position.y,-3);
				/* WAIT FOR SUCCESS SOUND */
				if (GlobalValues.sound_status){
					audio.PlayOneShot(SuccessSound);
					yield return new WaitForSeconds (SuccessSound.length);
				}
				else{
					yield return new WaitForSeconds(0.7f);
				}

				/* STARTING NEW TURN */
				GameObject.Find(hit.collider.name).transform.localScale = Vector3.one*2;
				Cards_EnableDisableColliders(true);
				disable_everything = false;
				Debug.Log("selected card" + game_textures[selected_card_number - 1].name);
				// With texture_count or fewer textures left, the whole set reloads, so pictures repeat
				// only after the pool runs low.
				if (all_textures.Length <= texture_count){
					GameObject.Find("loading_icon").renderer.enabled = true;
					all_textures = Resources.LoadAll(game_language+"/"+ theme_name+"/"+ set_name +"/images",typeof(Texture));
					GameObject.Find("loading_icon").renderer.enabled = false;
				}
				else{
					// REMOVE CHOSEN IMAGE FROM LIST
					var all_textures_list = new List<Object>(all_textures);
					// Removes by reference the target's texture; index selected_card_number - 1
					// holds it because cards[i] got game_textures[i].
					all_textures_list.Remove(game_textures[selected_card_number - 1]);
					all_textures = all_textures_list.ToArray();
				}
				Debug.Log(all_textures.Length);

				/* ADMOB AD */
				if (GlobalValues.show_admob){
					// Every 23
					if (all_textures.Length%23 == 21 && GlobalValues.banner_inter.IsLoaded()){
						GlobalValues.banner_inter.Show();
					}
					// Requests a new interstitial through the admob_controller object's script
					// whenever none is loaded.
					if (!GlobalValues.banner_inter.IsLoaded()){
						GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial(); // START NEW INTERSTITIAL
					}
				}

				StartCoroutine(NewTurn());
			}
			else if (hit.collider.tag == "card"){
				Debug.Log(hit.collider.name);
				disable_everything = true;
				Cards_EnableDisableColliders(false);
				GameObject.Find(hit.collider.name).renderer.enabled = false;
				GameObject.Find(hit.collider.name).collider.enabled = false;
				if (GlobalValues.sound_status){
					InfoSound = (AudioClip)Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/sounds/"+GameObject.Find("Card" + selected_card_number).renderer.material.mainTexture.name,typeof(AudioClip));
					audio.PlayOneShot(InfoSound);
					yield return new WaitForSeconds (InfoSound.length);
				}
				Cards_EnableDisableColliders(true);
				// HIDING INCORRECT CARD
				GameObject.Find(hit.collider.name).renderer.enabled = false;
				GameObject.Find(hit.collider.name).collider.enabled = false;
				disable_everything = false;
			}
		}
	}
}
/// <summary>
/// Sets title_text's sprite to the Resources sprite named by GlobalValues.level_name.
/// </summary>
public class show_level_title : MonoBehaviour
{
    private SpriteRenderer myRenderer;
	// Use this for initialization
	void Start ()
    {
        Sprite title_texture = Resources.Load<Sprite>(GlobalValues.level_name);
        myRenderer = GameObject.Find("title_text").GetComponent<SpriteRenderer>();
        myRenderer.sprite = title_texture;
    }
}
/// <summary>
/// Sets theme_texture's sprite to the sprite at themes/ plus GlobalValues.theme_name, as
/// load_shapes.Start does.
/// </summary>
public class show_title : MonoBehaviour
{
    private SpriteRenderer myRenderer;
    // Use this for initialization
    void Start ()
    {
        Sprite title_texture = Resources.Load<Sprite>("themes/"+GlobalValues.theme_name);
        myRenderer = GameObject.Find("theme_texture").GetComponent<SpriteRenderer>();
        myRenderer.sprite = title_texture;
    }
}
/// <summary>
/// Start and Update are empty, so this component has no behaviour.
/// </summary>
public class show_title_test : MonoBehaviour
{
   
	// Use this for initialization
	void Start ()
    {
       
    }
    void Update()
    {
       
    }
}
