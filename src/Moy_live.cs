/*
 * Stores and shows a virtual pet's stats, and runs the timed routines that react to them.
 * hack_save clamps the four need stats, writes every counter to PlayerPrefs and then calls
 * GUI_Refresh, so the saved values and the on-screen labels and bars stay in step. Bar sizes come
 * from the screen height: GUI_Scale and GUI_Refresh compute them with the same integer formula.
 * Coroutines use boolean flags such as one_say_what_feel, one_play_sound and time_play so that a
 * new start is ignored while an earlier run is still waiting. Update starts four coroutines every
 * frame, so those flags are what keep their bodies from overlapping.
 */
using UnityEngine;
using System.Collections;

public partial class Moy_live : MonoBehaviour {
	/// <summary>
	/// Saves every persisted counter under a PlayerPrefs key of the same name, then redraws the GUI
	/// from the same fields.
	/// </summary>
	public virtual void hack_save() {
		// Food, health, play and energy are raised to 0 when negative, so a negative value is
		// never stored or shown. Money and the other counters are written as they are.
		if (food < 0) food = 0;
		if (health < 0) health = 0;
		if (play < 0) play = 0;
		if (energy < 0) energy = 0;
		PlayerPrefs.SetInt("food", food);
		PlayerPrefs.SetInt("health", health);
		PlayerPrefs.SetInt("play", play);
		PlayerPrefs.SetInt("money", money);
		PlayerPrefs.SetInt("energy", energy);
		PlayerPrefs.SetInt("fridge_chocolate", fridge_chocolate);
		PlayerPrefs.SetInt("fridge_pizza", fridge_pizza);
		PlayerPrefs.SetInt("fridge_sandwich", fridge_sandwich);
		PlayerPrefs.SetInt("fridge_burger", fridge_burger);
		PlayerPrefs.SetInt("fridge_egg", fridge_egg);
		PlayerPrefs.SetInt("health50", health50);
		PlayerPrefs.SetInt("health25", health25);
		PlayerPrefs.SetInt("health10", health10);
		PlayerPrefs.SetInt("bad_answer", bad_answer);
		PlayerPrefs.SetInt("good_answer", good_answer);
		PlayerPrefs.SetInt("level", level);
		PlayerPrefs.SetInt("goal_scores", goal_scores);
		PlayerPrefs.SetInt("shit", this.shit);
		PlayerPrefs.SetInt("find_coin", find_coin);
		PlayerPrefs.SetInt("krecik_found", krecik_found);
		PlayerPrefs.SetInt("time_carre_pou", time_carre_pou);
		// Runs after the writes, so the labels show the clamped values.
		GUI_Refresh();
	}
	public virtual void Dust_distance() {
	}
	/// <summary>
	/// Chooses one font for the current screen height and applies it to the food buttons and the
	/// stat labels.
	/// </summary>
	public virtual void Fonts() {
		// The ranges are contiguous and do not overlap, so exactly one branch matches. For
		// example, a height of 1080 falls in 800 < h <= 1280 and gets Font30.
		if (Screen.height > 1920) Font = Font46;
		if (Screen.height > 1280 && Screen.height <= 1920) Font = Font38;
		if (Screen.height > 800 && Screen.height <= 1280) Font = Font30;
		if (Screen.height > 480 && Screen.height <= 800) Font = Font24;
		if (Screen.height > 320 && Screen.height <= 480) Font = Font18;
		if (Screen.height <= 320) Font = Font12;
		Butt_Potaty.font = Font;
		Butt_Potaty_Up.font = Font;
		Butt_Eggs.font = Font;
		Butt_Sandwich.font = Font;
		Butt_Burger.font = Font;
		Butt_Pizza.font = Font;
		Butt_Chocolate.font = Font;
		GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font;
		GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font;
	}
	/// <summary>
	/// Sizes the four stat bars and the seven icons as fractions of the screen height, using
	/// integer math throughout.
	/// </summary>
	public virtual void GUI_Scale() {
		Rect inset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		// The integer division truncates at each step. With a height of 1080: 1080*7/100 = 75, and
		// with food at 80, 75*80/100 = 60 pixels tall. A stat of 100 fills the full 75.
		inset.height = Screen.height * 7 / 100 * food / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * health / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * energy / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * play / 100;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = inset;

		inset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		// Every bar gets the same width, 7% of the screen height, so bars grow only in height.
		inset.width = Screen.height * 7 / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = inset;

		// Each icon is made square, 7% of the screen height on both sides, so icons match the full
		// height of a bar.
		inset = GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset;
		inset.width = Screen.height * 7 / 100;
		GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset = inset;

		inset = GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset = inset;
		inset = GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100;
		GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset = inset;
	}
	/// <summary>
	/// Writes the current stat values into the GUIText labels and the goal TextMesh, then resizes
	/// the bars with the same formula GUI_Scale uses.
	/// </summary>
	public virtual void GUI_Refresh() {
		GameObject.Find("GUI_Food").GetComponent<GUIText>().text = string.Empty + food;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().text = string.Empty + play;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = string.Empty + energy;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = string.Empty + money;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().text = string.Empty + level;
		// The "00" format pads single digits, so a day count of 5 shows as "05".
		GameObject.Find("GUI_Day").GetComponent<GUIText>().text = string.Empty + durationInstall.Days.ToString("00");
		GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = string.Empty + goal_scores;
		Rect inset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * food / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * health / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * energy / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = inset;
		inset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		inset.height = Screen.height * 7 / 100 * play / 100;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = inset;
	}
	/// <summary>
	/// Speaks one phrase for each stat under its threshold, then sleeps 40 to 49 seconds before it
	/// can run again.
	/// </summary>
	public virtual IEnumerator say_what_feel() {
		// Update starts this coroutine every frame. Clearing one_say_what_feel makes every later
		// call skip the body until the cooldown at the end resets it.
		if (can_speak == true && one_say_what_feel == true) {
			one_say_what_feel = false;
			if (food < 50) {
				// Each phrase is a prefix clip followed by a word clip, spaced 1 second and then 2
				// seconds apart. If all five stats are low, the phrases take about 15 seconds
				// before the cooldown begins.
				StartCoroutine_Auto(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine_Auto(say_to_me("hungry.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (play < 50) {
				StartCoroutine_Auto(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine_Auto(say_to_me("boring.wav"));
				yield return new WaitForSeconds(2f);
			}
			// Money uses a threshold of 450, while the other stats use 50.
			if (money < 450) {
				StartCoroutine_Auto(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine_Auto(say_to_me("poor.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (energy < 50) {
				StartCoroutine_Auto(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine_Auto(say_to_me("sleepy.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (health < 50) {
				StartCoroutine_Auto(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine_Auto(say_to_me("sick.wav"));
				yield return new WaitForSeconds(2f);
				// Low health also starts the shitting sequence, which runs alongside this
				// coroutine rather than being awaited.
				StartCoroutine_Auto(shitting());
			}
			// The integer overload of Random.Range excludes its upper bound, so the wait is a
			// whole number from 40 to 49 seconds.
			yield return new WaitForSeconds(UnityEngine.Random.Range(40, 50));
			one_say_what_feel = true;
		}
	}
	/// <summary>
	/// Random.Range(1, 6) yields 1 to 5, and the chosen value equals the number of one_shit calls,
	/// mostly spaced 2 seconds apart.
	/// </summary>
	public virtual IEnumerator shitting() {
		int random_shit = UnityEngine.Random.Range(1, 6);
		if (random_shit == 1) StartCoroutine_Auto(one_shit());
		if (random_shit == 2) {
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
		}
		if (random_shit == 3) {
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
		}
		if (random_shit == 4) {
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
		}
		if (random_shit == 5) {
			// For 5, the first two start in the same frame, then three more follow at 2-second
			// intervals.
			StartCoroutine_Auto(one_shit());
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(one_shit());
		}
	}
	/// <summary>
	/// Plays a clip on ball2's AudioSource, and ignores new requests until the clip's full length
	/// has passed.
	/// </summary>
	public virtual IEnumerator play_sound(AudioClip play_sound_mp3) {
		if (one_play_sound == true) {
			one_play_sound = false;
			ball2.GetComponent<AudioSource>().clip = play_sound_mp3;
			// The volume scale is 0.5 divided by this object's own AudioSource volume, although
			// the clip plays on ball2's source.
			ball2.GetComponent<AudioSource>().PlayOneShot(play_sound_mp3, 0.5f / GetComponent<AudioSource>().volume);
			yield return new WaitForSeconds(play_sound_mp3.length);
			one_play_sound = true;
		}
	}
	/// <summary>
	/// Sets health to 0, saves it and updates the health label at once. It then plays a series of
	/// phrases over about 13 seconds of waits.
	/// </summary>
	public virtual IEnumerator dead_pou() {
		health = 0;
		hack_save();
		PlayerPrefs.SetInt("health", health);
		hack_save();
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
		StartCoroutine_Auto(say_to_me("ofuck.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine_Auto(say_to_me("youare.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine_Auto(say_to_me("stupid.wav"));
		yield return new WaitForSeconds(2f);
		yield return new WaitForSeconds(3f);
		StartCoroutine_Auto(say_to_me("im.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine_Auto(say_to_me("sick.wav"));
		yield return new WaitForSeconds(2f);
	}
	/// <summary>
	/// Has two independent parts: a once-a-minute play-time counter, and a level-up check that can
	/// pass only once for each value of TimeNow.Day.
	/// </summary>
	public virtual IEnumerator Time_Play_Game() {
		// time_play is set to 1 during the 60-second wait, so overlapping starts from Update skip
		// this block. Only the one run that finishes the wait increments time_carre_pou.
		if (time_play == 0) {
			time_play = 1;
			yield return new WaitForSeconds(60f);
			time_carre_pou++;
			hack_save();
			time_play = 0;
		}
		// When the day matches the stored wczoraj value, nothing happens, which limits the
		// level-up to once per day value.
		if (TimeNow.Day == wczoraj) {
		}
		else if (health > 90 && play > 90 && food > 90 && energy > 90) {
			wczoraj = TimeNow.Day;
			// The day is stored before the level increments, so the next call on the same day
			// stops at the check above.
			PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
			level++;
			hack_save();
			message = "+1 LEVEL";
			GetComponent<AudioSource>().PlayOneShot(bell, 1f / GetComponent<AudioSource>().volume);
			Destroy_Sciana();
		}
	}
	/// <summary>
	/// Runs every frame. Each started coroutine must guard itself with a flag, as the ones above
	/// do, to avoid running in parallel copies.
	/// </summary>
	public virtual void Update() {
		StartCoroutine_Auto(QQuit());
		StartCoroutine_Auto(idle());
		StartCoroutine_Auto(Adds());
		StartCoroutine_Auto(scrool());
		Ball_Rigidbody();
	}
}
