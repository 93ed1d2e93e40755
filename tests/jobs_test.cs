/*
 * Plays the game through scene_host as xunit facts. Each test gets a new instance whose
 * constructor redirects console output into a buffer, puts game_start_sound back on and loads the
 * start scene. The tests then click objects by name and assert on GlobalValues, object state and
 * the printed lines. GlobalValues, Application and GameObject.scene are static, so their values
 * carry from one test into the next unless the start scene or the constructor sets them. Helpers
 * read the deal: answer finds the card under the check icon, and pool reads load_shapes' private
 * picture array by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from the start scene as at the game's first start, clicks through the
/// example's scenes by name and reads GlobalValues, the objects and the lines printed.
/// </summary>
public class jobs_test {

	/// <summary>
	/// Holds every line printed since the last output call.
	/// </summary>
	StringWriter printed = new StringWriter();

	public jobs_test () {
		Console.SetOut(printed);
		// Set before loading start; after the load, the first test expects sound_status on and
		// game_start_sound off.
		GlobalValues.game_start_sound = true;
		scene_host.load("start");
	}

	/// <summary>
	/// Names are clicked in order, and each click may load a new scene before the next name is
	/// looked up, so a list such as "button_learn", "animals" walks from scene to scene.
	/// </summary>
	static void click (params string[] names) {
		foreach (string name in names) scene_host.click(name);
	}
	/// <summary>
	/// Returns the buffered text and empties the buffer, so a later assertion sees only what
	/// followed.
	/// </summary>
	string output () {
		string text = printed.ToString();
		printed.GetStringBuilder().Clear();
		return text;
	}
	static GameObject find (string name) {
		return GameObject.Find(name);
	}
	static string loaded {
		get { return Application.loadedLevelName; }
	}
	static string theme_state () {
		// Reads like "animals 3 set1 start": theme, level count, set and loaded scene.
		return GlobalValues.theme_name + " " + GlobalValues.level_count + " " + GlobalValues.selected_set_name + " " + loaded;
	}
	// A button is either shown and clickable or hidden and not clickable.
	static bool shown (string name) {
		GameObject go = find(name);
		// Every call to shown also checks the rule above; an unknown name throws and fails the
		// test.
		Assert.Equal(go.renderer.enabled, go.collider.enabled);
		return go.renderer.enabled;
	}
	static GameObject[] cards () {
		return GameObject.FindGameObjectsWithTag("card");
	}
	static string picture (GameObject go) {
		// Resources names an asset after its file name without extension, so this matches the file
		// names of the set.
		return go.renderer.material.mainTexture.name;
	}
	// The card that check_icon stands on.
	static GameObject answer () {
		// Single fails unless exactly one card shares check_icon's position; Vector3 is a struct,
		// so Equals compares x, y and z by value.
		return cards().Single(card => card.transform.position.Equals(find("check_icon").transform.position));
	}
	static UnityEngine.Object[] pool () {
		// GetField returns null if the field is renamed, and the next line then throws.
		FieldInfo field = typeof(load_shapes).GetField("all_textures", BindingFlags.NonPublic | BindingFlags.Instance);
		return (UnityEngine.Object[])field.GetValue(find("load_shapes").GetComponent<load_shapes>());
	}
	static string[] names (UnityEngine.Object[] assets) {
		// Sorted, so comparisons ignore the order the shuffle leaves.
		return assets.Select(asset => asset.name).OrderBy(name => name).ToArray();
	}
	static void start_round (string menu_button) {
		// Learn mode, the three-set theme animals, then a difficulty button.
		click("button_learn", "animals", menu_button);
	}

	[Fact]
	public void start_screen_sets_the_defaults_asks_for_ads_and_shows_one_sound_button () {
		Assert.Equal("animals 3 set1 start", theme_state());
		Assert.Equal("hindi learn", GlobalValues.game_language + " " + GlobalValues.level_name);
		Assert.StartsWith("market://", GlobalValues.rate_url);
		foreach (string link in new[] { GlobalValues.facebook_url, GlobalValues.twitter_url, GlobalValues.linkedin_url, GlobalValues.google_url, GlobalValues.pinterest_url })
			Assert.EndsWith("?url=" + GlobalValues.share_url, link);
		Assert.True(GlobalValues.sound_status && !GlobalValues.game_start_sound);
		Assert.True(shown("button_sound_on") && !shown("button_sound_off"));
		// The ad lines were printed during the constructor's load.
		string text = output();
		Assert.StartsWith("ca-app-pub-", GlobalValues.banner_id);
		Assert.Contains("ad loaded: banner " + GlobalValues.banner_id + " at Bottom", text);
		Assert.Contains("ad loaded: interstitial " + GlobalValues.inter_id, text);
		Assert.True(GlobalValues.banner_inter.IsLoaded());
	}

	[Fact]
	public void sound_buttons_swap_and_sound_off_silences_the_round () {
		click("button_sound_on");
		Assert.False(GlobalValues.sound_status);
		Assert.True(shown("button_sound_off") && !shown("button_sound_on"));
		// drinks opens its round at once, so the sound buttons here belong to the round scene.
		click("button_learn", "drinks");
		Assert.True(shown("button_sound_off") && !shown("button_sound_on"));
		Assert.DoesNotContain("sound: " + picture(find("InfoImage")), output());
		click("button_sound_off");
		Assert.True(GlobalValues.sound_status);
		Assert.True(shown("button_sound_on") && !shown("button_sound_off"));
	}

	[Fact]
	public void hidden_sound_button_takes_no_click () {
		// The second click lands on a button whose collider is now off, so the hit test finds
		// nothing there.
		click("button_sound_on", "button_sound_on");
		Assert.False(GlobalValues.sound_status);
		Assert.True(shown("button_sound_off"));
	}

	[Fact]
	public void learn_and_test_buttons_set_the_mode_and_open_theme_select () {
		foreach (string mode in new[] { "learn", "test" }) {
			scene_host.load("start");
			// Taken before the click because the click loads theme_select, and Find would then
			// search the new scene.
			GameObject icon = find("loading_icon");
			GlobalValues.level_name = null;
			click("button_" + mode);
			Assert.Equal(mode + " theme_select", GlobalValues.level_name + " " + loaded);
			Assert.True(icon.renderer.enabled);
		}
	}

	[Fact]
	public void single_set_theme_opens_its_round_at_once () {
		click("button_learn");
		// Set to another set to show that the drinks click puts set1 back.
		GlobalValues.selected_set_name = "set2";
		click("drinks");
		Assert.Equal("drinks 1 set1 learn", theme_state());
	}

	[Fact]
	public void theme_select_sends_three_set_themes_to_their_menu_in_learn_and_test () {
		click("button_learn");
		// Set to 1 to show that the animals click sets its own count of 3.
		GlobalValues.level_count = 1;
		click("animals");
		Assert.Equal("animals 3 set1 learn_menu", theme_state());
		scene_host.load("start");
		click("button_test", "drinks");
		Assert.Equal("drinks 1 set1 test", theme_state());
		scene_host.load("start");
		click("button_test");
		GlobalValues.level_count = 1;
		click("animals");
		Assert.Equal("animals 3 set1 test_menu", theme_state());
	}

	[Fact]
	public void difficulty_buttons_pick_the_set_and_open_the_round () {
		string[] levels = { "easy", "medium", "hard" };
		foreach (string mode in new[] { "learn", "test" })
			for (int n = 0; n < 3; n++) {
				scene_host.load("start");
				click("button_" + mode, "animals");
				// Cleared so the assertion proves the button set it: index 0 expects set1, 2
				// expects set3.
				GlobalValues.selected_set_name = null;
				click(mode + "_menu_button_" + levels[n]);
				Assert.Equal("set" + (n + 1) + " " + mode, GlobalValues.selected_set_name + " " + loaded);
			}
	}

	[Fact]
	public void back_buttons_return_to_start () {
		click("button_learn", "animals", "learn_menu_button_back");
		Assert.Equal("start", loaded);
		click("button_learn", "drinks", "back_to_start");
		Assert.Equal("start", loaded);
		click("button_exit", "adpage_return_start");
		Assert.Equal("start", loaded);
	}

	[Fact]
	public void start_again_keeps_the_sound_choice_and_resets_the_set () {
		click("button_sound_on");
		start_round("learn_menu_button_medium");
		click("back_to_start");
		Assert.Equal("start set1", loaded + " " + GlobalValues.selected_set_name);
		Assert.False(GlobalValues.sound_status);
		Assert.True(shown("button_sound_off") && !shown("button_sound_on"));
	}

	[Fact]
	public void test_back_goes_to_theme_select_for_one_set_and_to_test_menu_for_three () {
		click("button_test", "drinks", "test_button_back");
		Assert.Equal("theme_select", loaded);
		click("animals", "test_menu_button_easy", "test_button_back");
		Assert.Equal("test_menu", loaded);
	}

	[Fact]
	public void round_deals_the_sets_pictures_at_their_places_with_prompt_and_titles () {
		start_round("learn_menu_button_easy");
		string text = output();
		string[] set = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources/hindi/animals/set1/images")).Select(Path.GetFileNameWithoutExtension).ToArray();
		// The expected positions of Card1 to Card4, in that order.
		Vector3[] places = { new Vector3(-1.5f, 1, 0), new Vector3(1.2f, 1, 0), new Vector3(1.2f, -1.4f, 0), new Vector3(-1.5f, -1.4f, 0) };
		for (int n = 0; n < 4; n++) {
			GameObject card = find("Card" + (n + 1));
			Assert.Equal(places[n], card.transform.position);
			Assert.Contains(picture(card), set);
		}
		Assert.Contains("sound: " + picture(answer()), text);
		Assert.Equal("animals learn", find("theme_texture").GetComponent<SpriteRenderer>().sprite.name + " " + find("title_text").GetComponent<SpriteRenderer>().sprite.name);
	}

	[Fact]
	public void deal_shows_four_different_pictures_the_check_on_the_prompted_one_and_crosses_on_the_rest () {
		start_round("learn_menu_button_easy");
		GameObject right = answer();
		Assert.Equal(picture(right), picture(find("InfoImage")));
		Assert.Equal(4, cards().Select(picture).Distinct().Count());
		// Equal compares the sequences in order, so cross_icon1 to cross_icon3 must sit on the
		// wrong cards in card order.
		Assert.Equal(cards().Where(card => card != right).Select(card => card.transform.position), new[] { 1, 2, 3 }.Select(n => find("cross_icon" + n).transform.position));
	}

	[Fact]
	public void right_card_plays_success_leaves_the_pool_and_deals_again () {
		start_round("learn_menu_button_easy");
		string right = picture(answer());
		output();
		click(answer().name);
		string text = output();
		Assert.Contains("sound: success", text);
		Assert.DoesNotContain(right, names(pool()));
		Assert.Contains("sound: " + picture(answer()), text);
	}

	[Fact]
	public void right_card_removes_only_its_picture_until_four_are_left_then_the_set_comes_back () {
		start_round("learn_menu_button_easy");
		string[] before = names(pool());
		string right = picture(answer());
		click(answer().name);
		// After an easy right answer, the pool is the old pool minus exactly that picture.
		Assert.Equal(before.Where(name => name != right), names(pool()));
		scene_host.load("start");
		start_round("learn_menu_button_medium");
		before = names(pool());
		click(answer().name);
		Assert.Equal(before, names(pool()));
	}

	[Fact]
	public void wrong_card_is_hidden_and_the_prompt_plays_again () {
		start_round("learn_menu_button_easy");
		UnityEngine.Object[] before = pool();
		GameObject wrong = cards().First(card => card != answer());
		output();
		click(wrong.name);
		Assert.False(wrong.renderer.enabled || wrong.collider.enabled);
		Assert.Contains("sound: " + picture(answer()), output());
		// Same checks identity: a wrong tap keeps the very same array.
		Assert.Same(before, pool());
	}

	[Fact]
	public void taps_on_a_hidden_card_or_on_empty_space_change_nothing () {
		start_round("learn_menu_button_easy");
		GameObject wrong = cards().First(card => card != answer());
		click(wrong.name);
		// One string per card: picture name plus renderer and collider flags.
		Func<string> deal = () => string.Join(" ", cards().Select(card => picture(card) + card.renderer.enabled + card.collider.enabled));
		string before = deal();
		output();
		click(wrong.name);
		// y=-5 lies outside every box: cards reach down to -1.4 - 1 = -2.4 and buttons sit at y=5.
		scene_host.tap(new Vector3(0, -5, 0));
		Assert.Equal("", output());
		Assert.Equal(before, deal());
	}

	[Fact]
	public void interstitial_shows_when_the_pool_reaches_21_and_a_new_one_is_asked_for () {
		start_round("learn_menu_button_easy");
		InterstitialAd first = GlobalValues.banner_inter;
		click(answer().name);
		Assert.Contains("ad shown: interstitial " + GlobalValues.inter_id, output());
		// A new InterstitialAd object replaced the one that was shown.
		Assert.NotSame(first, GlobalValues.banner_inter);
		Assert.True(GlobalValues.banner_inter.IsLoaded());
	}

	[Fact]
	public void interstitial_is_not_shown_nor_asked_for_again_before_the_pool_reaches_21 () {
		start_round("learn_menu_button_medium");
		InterstitialAd loaded_ad = GlobalValues.banner_inter;
		// A wrong card first, then the right one.
		click(cards().First(card => card != answer()).name, answer().name);
		Assert.DoesNotContain("ad shown", output());
		Assert.Same(loaded_ad, GlobalValues.banner_inter);
	}

	[Fact]
	public void rate_and_share_buttons_open_their_links () {
		click("button_rate");
		Assert.Contains("url: " + GlobalValues.rate_url, output());
		click("button_share");
		Assert.Equal("share_menu", loaded);
		foreach (string site in new[] { "facebook", "twitter", "linkedin", "google", "pinterest" }) {
			click("share_" + site);
			string text = output();
			// Each printed link names its site and carries share_url.
			Assert.Contains("forward/" + site, text);
			Assert.Contains("?url=" + GlobalValues.share_url, text);
		}
	}

	[Fact]
	public void more_vocabulary_buttons_open_each_topics_link () {
		click("button_more");
		Assert.Equal("more_vocabulary", loaded);
		foreach (string topic in "bodyparts clothes colors fruits numbers occupations sports vegetables vehicles".Split(' ')) {
			click("button_" + topic);
			Assert.Contains("url: market://details?id=com.example.learn_hindi_" + topic, output());
		}
	}

	[Fact]
	public void exit_page_quits () {
		click("button_exit");
		Assert.Equal("exit_adpage", loaded);
		click("quit_app");
		// has_quit is static and stays set after this test.
		Assert.True(Application.has_quit);
	}
}
