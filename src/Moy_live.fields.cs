/*
 * Holds the whole state of the pet behaviour as public fields, and Start() in the other part of
 * the partial class reads and writes them. The initializers also serve as the first-launch values:
 * Start() passes each field to PlayerPrefs as the default, so a key that was never saved leaves
 * the value written here. Scene objects, textures, fonts, GUI styles and sounds have no
 * initializer and take what the inspector assigns. The string block holds the English on-screen
 * texts.
 */
using System;
using UnityEngine;

// Moy_live's fields, public like a Unity script's inspector fields, with the values the code starts from.
public partial class Moy_live : MonoBehaviour {
	// The pet
	public int food = 100, health = 100, play = 100, energy = 100, money = 100, level;
	/// <summary>
	/// These are the stock counts of the fridge foods and of the three medicines. Each is saved and
	/// restored under a PlayerPrefs key of its own name.
	/// </summary>
	public int fridge_egg, fridge_sandwich, fridge_burger, fridge_pizza, fridge_chocolate, health10, health25, health50;
	/// <summary>
	/// These are lifetime counters that Start() restores under keys equal to their names. game_run
	/// also goes up by one on every launch and is saved at once, so the first launch stores 1.
	/// </summary>
	public int good_answer, bad_answer, goal_scores, shit, find_coin, krecik_found, time_carre_pou, game_run, puniam;
	/// <summary>
	/// A wallpaper_nr of 0 leaves the walls as the scene has them, and 1 to 10 makes Start() select
	/// wallpaper1 to wallpaper10. jump_place starts at 1 and, like wczoraj and wczoraj_magic_box,
	/// is restored from its own key.
	/// </summary>
	public int wczoraj, wczoraj_magic_box, jump_place = 1, wallpaper_nr, cam = 1, internet;
	/// <summary>
	/// Start() sets all four to the same value: the whole hours since TimeStop, truncated, so 3 h
	/// 40 min gives 3.
	/// </summary>
	public int foodlost, healthlost, playlost, energylost;
	/// <summary>
	/// TimeInstall is the time of the first launch, saved then and read again on every launch.
	/// TimeStop is the point that time away is measured from; it defaults to the current time when
	/// it was never saved.
	/// </summary>
	public DateTime TimeNow, TimeInstall, TimeStop;
	/// <summary>
	/// durationInstall is now minus TimeInstall, and durationSleepApp is now minus TimeStop. Both
	/// are computed once, in Start().
	/// </summary>
	public TimeSpan durationInstall, durationSleepApp;
	/// <summary>
	/// The three pou_ strings are restored from PlayerPrefs. Start() overwrites LANGUAGE with the
	/// name of Application.systemLanguage, so the empty initializer never outlasts a launch.
	/// </summary>
	public string pou_name = "", pou_email = "", pou_password = "", LANGUAGE = "", device = "android", deviceModel = "", Android_ID = "";
	public string addScoreUrl = "", highscoreUrl = "", serwer = "", message = "", menu_secret = "null", menu_secret_kind = "";

	// Wardrobe
	public int shop_item = 100, shop_price;
	/// <summary>
	/// Each wardrobe item has a pair of ints, I_buy_ and I_have_, that Start() restores side by
	/// side under keys of the same names. The glasses, lashes and mustache declarations below
	/// follow the same pairing.
	/// </summary>
	public int I_buy_czapka, I_buy_czapka2, I_buy_czapka3, I_buy_czapka4, I_buy_czapka5, I_buy_czapka6, I_buy_czapka7, I_buy_czapka8, I_buy_czapka9, I_buy_czapka10;
	public int I_have_czapka, I_have_czapka2, I_have_czapka3, I_have_czapka4, I_have_czapka5, I_have_czapka6, I_have_czapka7, I_have_czapka8, I_have_czapka9, I_have_czapka10;
	public int I_buy_okular, I_buy_okulary, I_buy_okularyR, I_buy_rzesy, I_buy_wasik, I_have_okular, I_have_okulary, I_have_okularyR, I_have_rzesy, I_have_wasik;

	// Menus
	public bool menu_fridge, menu_health, menu_hifi, menu_matma, menu_name, menu_school, menu_shit, menu_shop, menu_szafa, menu_tv, menu_wlacznik;
	public bool menu_game, menu_red_button, menu_potaty_vs_shit, menu_flappy, menu_shop_wallpaper;
	public bool menu_shop_egg, menu_shop_sandwich, menu_shop_burger, menu_shop_pizza, menu_shop_chocolate, menu_shop_health10, menu_shop_health25, menu_shop_health50;
	public bool menu_shop_czapka, menu_shop_czapka2, menu_shop_czapka3, menu_shop_czapka4, menu_shop_czapka5, menu_shop_czapka6, menu_shop_czapka7, menu_shop_czapka8, menu_shop_czapka9, menu_shop_czapka10;
	public bool menu_shop_okular, menu_shop_okulary, menu_shop_okularyR, menu_shop_rzesy, menu_shop_wasik;
	public int main_menu = 1, menu_adds, menu_buy_me, say_word, a, b, x0, x1, x2, x3, matma1, matma2, speak_random, x_rotate = 1;
	public float demo_y;

	// Guards of the routines
	public bool one_idle = true, one_idle10 = true, one_adds = true, one_message = true, one_on_controller_Hit = true, one_play_sound = true;
	public bool one_random = true, one_say_what_feel = true, one_sound_on = true, one_speak = true, one_tv = true, one_vibr = true;
	public bool oneSayFart = true, oneSayNo = true, oneSayPoor = true, play_one = true, energy_one = true, mic_on = true, oko_mruga = true, wlacznik_on = true;
	public bool can_quit = true, can_speak, can_speak_now = true, learn_on, on, sleep_now, pbooOutput;
	public int one_piano = 1, menu_close_one = 1, one_cam = 1, one_check_menu_bars, one_getscores, scrool_on, time_play;
	public float wait_collision = 0.1f, distance_ball, ball_kick = 50, nn;

	// Recording
	public string pstrFilename = "";
	public int pintHeaderSize = 44, pintOutputRate = 44100;
	public System.IO.FileStream fileStream;
	public WWW internet_test, hs_get;

	// Scene
	public Transform Pou, ball;
	public GameObject ball2, Brzuch, Oko1, Oko2, Lzy, Zzz, Termometr, PlaceSpawn, objectToSpawn, poul_save, Cooler, FPS, FPS2;
	public GameObject GUI_Food, GUI_Health, GUI_Energy, GUI_Pou;
	public GameObject Pointlight1, Pointlight2, Pointlight3, Pointlight4, Pointlight5, Pointlight6, Pointlight7, Pointlight8;
	public GameObject Pointlight9, Pointlight10, Pointlight11, Pointlight12, Pointlight13, Pointlight14, Pointlight15;
	public AudioSource pausAudio;
	public AdMobPlugin admob;
	/// <summary>
	/// wallpaper is the texture Start() puts on the six room walls, chosen from wallpaper1 to
	/// wallpaper10 at index wallpaper_nr minus one.
	/// </summary>
	public Texture shit_texture, tv1, tv2, tv3, tv4, wallpaper, wallpaper1, wallpaper2, wallpaper3, wallpaper4, wallpaper5;
	public Texture wallpaper6, wallpaper7, wallpaper8, wallpaper9, wallpaper10;
	public Font Font, Font9, Font12, Font18, Font24, Font30, Font38, Font46;
	public GUIStyle Butt_Potaty, Butt_Potaty_Up, Butt_Cam, Butt_Rotate, Butt_Clear, Butt_Eggs, Butt_Sandwich, Butt_Burger, Butt_Pizza, Butt_Chocolate;
	public GUIStyle Butt_Ball, Butt_Kapelusz, Butt_Wasik, Butt_Ubrania, Piano1, Piano2, Piano3;

	// Sounds
	public AudioClip sound, wow, gold, bell, cash_register, basket_sound;
	public AudioClip do_snd, re_snd, mi_snd, fa_snd, so_snd, la_snd, si_snd, d2_snd, p1_snd, p2_snd, p3_snd, p4_snd, p5_snd, p6_snd, p7_snd, p8_snd;
	public AudioClip music_drumbas, music_electro, music_rap, music_vocal, music_rock;
	public AudioClip wow_en, amamam_en, no_en, oops_en, fart_en, boring_en, health_en, hungry_en, im_en, ineed_en, money_en, poor_en, sick_en, sleepy_en, stupid_en, youare_en;
	public AudioClip boring_pl, health_pl, hungry_pl, im_pl, ineed_pl, money_pl, poor_pl, sick_pl, sleepy_pl, stupid_pl, youare_pl;
	public AudioClip boring_pt, health_pt, hungry_pt, im_pt, ineed_pt, money_pt, poor_pt, sick_pt, sleepy_pt, stupid_pt, youare_pt;

	// English: the language that Main() leaves alone
	public string AGE = "AGE: ", buy = "BUY", CYLINDER = "CYLINDER", CILIA = "CILIA", MONOCLE = "MONOCLE", GLASSES = "GLASSES";
	public string PINK_GLASSES = "PINK\nGLASSES", MUSTACHE = "MUSTACHE", CLEAR = "CLEAN", EGG = "EGGS", SANDWICH = "SANDWICH", BURGER = "BURGER";
	public string CHOCOLATE = "CHOCOLATE", GOOD = "GOOD", BAD = "BAD", LEARN_WORD = "TOUCH TO TEACH\nME TO SPEAK\nWITH YOUR VOICE";
	public string SPEAK_INFO = "TOUCH A WORD AND SAY IT", SPEAK_NOW = "SPEAK NOW !!!", CLOSE = "CLOSE", NO = "NO", YES = "YES";
	public string NEW_GAME = "Do you want a new game?", PRRR = "PRRR\n(FART)", STUPID = "STUPID", O_FUCK = "OH\nNO!", IM = "I'M", YOU_ARE = "YOU\nARE";
	public string HUNGRY = "HUNGRY", BORING = "BORED", SICK = "SICK", POOR = "POOR", SLEEPY = "SLEEPY", I_NEED = "I NEED", HEALTH = "MEDICINE";
	public string ENERGY = "ENERGY", MONEY = "MONEY", FUN = "FUN", FOOD = "FOOD", SZAFA_PUSTA = "WARDROBE EMPTY\nGO TO THE SHOP";
	public string NAME_TRANSLATE = "NAME", REPLAY = "REPEAT", PASSWORD = "PASSWORD", CLOSE_PION = "C\nL\nO\nS\nE", NAME_ME = "PROFILE";
	public string game_starts = "GAME STARTS: ", playing_time = "PLAYING TIME: ", last_visit = "ABSENCE:\n", bad_reply = "BAD ANSWERS: ";
	public string good_reply = "GOOD ANSWERS: ", GOAL = "GOALS: ", coin_found = "GOLD COINS: ", mole_found = "MOLES: ", shit_clear = "POO CLEANED: ";
	public string scores_text = "SCORES", STATS = "STATS", DOWNLOAD_FULL = "DOWNLOAD FULL VERSION", CANT_SPEAK = "TEACH\nME TO SPEAK";
	public string INTERNET_NEED = "INTERNET REQUIRED", ONLY_ONCE_DAY = "ONLY ONCE A DAY";
}
