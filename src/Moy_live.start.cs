/*
 * Brings the pet back at launch. Every saved value is read from PlayerPrefs with the current field
 * value as its default, then the stats lose one point per whole hour away, and the position,
 * screen orientation and wallpaper are restored. After the setup calls, three coroutines start.
 * Because Start() is itself a coroutine, it waits for Internet_connection() to finish before
 * starting postScore() and getScores(). Destroy_Sciana() removes the walls for levels already
 * reached.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class Moy_live : MonoBehaviour {
	// Restores the pet that hack_save(), QQuit(), the menus and the shops saved (a new pet on the first launch), then starts what runs once.
	public virtual IEnumerator Start() {
		// Each default is the field's current value, so a key that was never saved keeps the
		// initializer: food, health, play, energy and money at 100 and the counters at 0 on a
		// first launch.
		food = PlayerPrefs.GetInt("food", food); health = PlayerPrefs.GetInt("health", health); play = PlayerPrefs.GetInt("play", play);
		energy = PlayerPrefs.GetInt("energy", energy); money = PlayerPrefs.GetInt("money", money);
		fridge_egg = PlayerPrefs.GetInt("fridge_egg", fridge_egg); fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich", fridge_sandwich);
		fridge_burger = PlayerPrefs.GetInt("fridge_burger", fridge_burger); fridge_pizza = PlayerPrefs.GetInt("fridge_pizza", fridge_pizza);
		fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate", fridge_chocolate);
		health10 = PlayerPrefs.GetInt("health10", health10); health25 = PlayerPrefs.GetInt("health25", health25); health50 = PlayerPrefs.GetInt("health50", health50);
		bad_answer = PlayerPrefs.GetInt("bad_answer", bad_answer); good_answer = PlayerPrefs.GetInt("good_answer", good_answer);
		level = PlayerPrefs.GetInt("level", level); goal_scores = PlayerPrefs.GetInt("goal_scores", goal_scores); shit = PlayerPrefs.GetInt("shit", shit);
		find_coin = PlayerPrefs.GetInt("find_coin", find_coin); krecik_found = PlayerPrefs.GetInt("krecik_found", krecik_found);
		time_carre_pou = PlayerPrefs.GetInt("time_carre_pou", time_carre_pou); wczoraj = PlayerPrefs.GetInt("wczoraj", wczoraj);
		wczoraj_magic_box = PlayerPrefs.GetInt("wczoraj_magic_box", wczoraj_magic_box);
		jump_place = PlayerPrefs.GetInt("jump_place", jump_place); puniam = PlayerPrefs.GetInt("puniam", puniam);
		pou_name = PlayerPrefs.GetString("pou_name", pou_name); pou_email = PlayerPrefs.GetString("pou_email", pou_email);
		pou_password = PlayerPrefs.GetString("pou_password", pou_password);
		I_buy_czapka = PlayerPrefs.GetInt("I_buy_czapka", I_buy_czapka); I_have_czapka = PlayerPrefs.GetInt("I_have_czapka", I_have_czapka);
		I_buy_czapka2 = PlayerPrefs.GetInt("I_buy_czapka2", I_buy_czapka2); I_have_czapka2 = PlayerPrefs.GetInt("I_have_czapka2", I_have_czapka2);
		I_buy_czapka3 = PlayerPrefs.GetInt("I_buy_czapka3", I_buy_czapka3); I_have_czapka3 = PlayerPrefs.GetInt("I_have_czapka3", I_have_czapka3);
		I_buy_czapka4 = PlayerPrefs.GetInt("I_buy_czapka4", I_buy_czapka4); I_have_czapka4 = PlayerPrefs.GetInt("I_have_czapka4", I_have_czapka4);
		I_buy_czapka5 = PlayerPrefs.GetInt("I_buy_czapka5", I_buy_czapka5); I_have_czapka5 = PlayerPrefs.GetInt("I_have_czapka5", I_have_czapka5);
		I_buy_czapka6 = PlayerPrefs.GetInt("I_buy_czapka6", I_buy_czapka6); I_have_czapka6 = PlayerPrefs.GetInt("I_have_czapka6", I_have_czapka6);
		I_buy_czapka7 = PlayerPrefs.GetInt("I_buy_czapka7", I_buy_czapka7); I_have_czapka7 = PlayerPrefs.GetInt("I_have_czapka7", I_have_czapka7);
		I_buy_czapka8 = PlayerPrefs.GetInt("I_buy_czapka8", I_buy_czapka8); I_have_czapka8 = PlayerPrefs.GetInt("I_have_czapka8", I_have_czapka8);
		I_buy_czapka9 = PlayerPrefs.GetInt("I_buy_czapka9", I_buy_czapka9); I_have_czapka9 = PlayerPrefs.GetInt("I_have_czapka9", I_have_czapka9);
		I_buy_czapka10 = PlayerPrefs.GetInt("I_buy_czapka10", I_buy_czapka10); I_have_czapka10 = PlayerPrefs.GetInt("I_have_czapka10", I_have_czapka10);
		I_buy_okular = PlayerPrefs.GetInt("I_buy_okular", I_buy_okular); I_have_okular = PlayerPrefs.GetInt("I_have_okular", I_have_okular);
		I_buy_okulary = PlayerPrefs.GetInt("I_buy_okulary", I_buy_okulary); I_have_okulary = PlayerPrefs.GetInt("I_have_okulary", I_have_okulary);
		I_buy_okularyR = PlayerPrefs.GetInt("I_buy_okularyR", I_buy_okularyR); I_have_okularyR = PlayerPrefs.GetInt("I_have_okularyR", I_have_okularyR);
		I_buy_rzesy = PlayerPrefs.GetInt("I_buy_rzesy", I_buy_rzesy); I_have_rzesy = PlayerPrefs.GetInt("I_have_rzesy", I_have_rzesy);
		I_buy_wasik = PlayerPrefs.GetInt("I_buy_wasik", I_buy_wasik); I_have_wasik = PlayerPrefs.GetInt("I_have_wasik", I_have_wasik);

		// Time away: each whole hour takes a point off the stats
		TimeNow = DateTime.Now;
		// On a first launch the key is missing, so the current time is used and written back on
		// the next line. Every later launch then reads that same first time. ToString and Parse
		// both use the current culture's format.
		TimeInstall = DateTime.Parse(PlayerPrefs.GetString("TimeInstall", TimeNow.ToString()));
		PlayerPrefs.SetString("TimeInstall", TimeInstall.ToString());
		// A missing TimeStop defaults to now, so the time away is zero and no stat is lowered.
		TimeStop = DateTime.Parse(PlayerPrefs.GetString("TimeStop", TimeNow.ToString()));
		durationInstall = TimeNow - TimeInstall;
		durationSleepApp = TimeNow - TimeStop;
		// The cast truncates toward zero. A 2 h 59 min absence gives 2, so each of the four stats
		// drops by 2, and anything under an hour costs nothing.
		foodlost = healthlost = playlost = energylost = (int)durationSleepApp.TotalHours;
		food -= foodlost; health -= healthlost; play -= playlost; energy -= energylost;
		// When less than an hour has passed, this line leaves TimeStop as it was, so those minutes
		// still count from the same point at the next launch.
		if (foodlost > 0) PlayerPrefs.SetString("TimeStop", TimeNow.ToString());
		game_run = PlayerPrefs.GetInt("game_run", game_run) + 1;
		PlayerPrefs.SetInt("game_run", game_run);

		// This holds the enum name of the system language, for example "English".
		LANGUAGE = Application.systemLanguage.ToString();
		Next_Place();
		Pou.position = new Vector3(PlayerPrefs.GetFloat("Pou_x", Pou.position.x), PlayerPrefs.GetFloat("Pou_y", Pou.position.y), PlayerPrefs.GetFloat("Pou_z", Pou.position.z));
		// Only the exact stored string "landscape" gives LandscapeLeft. A missing key reads as an
		// empty string and gives Portrait.
		if (PlayerPrefs.GetString("rotate") == "landscape") Screen.orientation = ScreenOrientation.LandscapeLeft; else Screen.orientation = ScreenOrientation.Portrait;
		wallpaper_nr = PlayerPrefs.GetInt("wallpaper_nr", wallpaper_nr);
		// wallpaper_nr must lie from 0 to 10: 0 skips this block, and 3 picks index 2, that is,
		// wallpaper3.
		if (wallpaper_nr > 0) {
			wallpaper = new Texture[] {wallpaper1, wallpaper2, wallpaper3, wallpaper4, wallpaper5, wallpaper6, wallpaper7, wallpaper8, wallpaper9, wallpaper10}[wallpaper_nr - 1];
			foreach (string sciana in new string[] {"Dom-Sciana-Pokoj1", "Dom-Sciana-Pokoj2", "Dom-Sciana-Pokoj21", "Dom-Sciana-Pokoj3", "Dom-Sciana-Pokoj4", "Dom-Sciana-Pokoj41"})
				GameObject.Find(sciana).GetComponent<Renderer>().material.mainTexture = wallpaper;
		}
		wear_me();
		Co_Nosze();
		Sprawdz_zakupy();
		// This relies on level having been restored above; otherwise the initial 0 would remove no
		// walls.
		Destroy_Sciana();
		Fonts();
		GUI_Scale();
		hack_save();

		StartCoroutine(check_can_say());
		StartCoroutine(Time_Play_Swing());
		// The yield holds Start() here until Internet_connection() completes, so postScore() and
		// getScores() begin only after it. check_can_say() and Time_Play_Swing() already run
		// alongside.
		yield return StartCoroutine(Internet_connection());
		StartCoroutine(postScore());
		StartCoroutine(getScores());
	}

	// Destroys the walls that ask for a level already reached (tagged need_level_N, N <= level).
	public virtual void Destroy_Sciana() {
		// The loop runs from 1 up to level inclusive: level 0 destroys nothing, and level 3 clears
		// the objects tagged need_level_1, need_level_2 and need_level_3.
		for (int i = 1; i <= level; i++)
			foreach (GameObject sciana in GameObject.FindGameObjectsWithTag("need_level_" + i)) Destroy(sciana);
	}
}
