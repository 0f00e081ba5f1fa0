/*
 * Draws the whole immediate-mode interface of Moy_live from OnGUI, which Unity calls one or more
 * times per frame, once for each GUI event. Fields shared with the rest of the class decide which
 * controls appear: jump_place picks a room panel (the shop or one of two piano layouts), main_menu
 * and menu_adds gate the top menu, the menu_* flags pick an action panel, and menu_secret with
 * menu_secret_kind drive a settings panel. Button handlers change money, stats, stock counts and
 * owned items, then store them through PlayerPrefs and hack_save. They give feedback by starting
 * sound and speech coroutines. Every rectangle is a percentage of Screen.width and Screen.height,
 * so the layout follows the display size.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
public partial class Moy_live : MonoBehaviour {
	/// <summary>
	/// GUI.Button both draws its control and reports a click, returning true only on the event pass
	/// in which the press completes. A handler body therefore runs once per tap, even though OnGUI
	/// runs several times per frame. Any call placed outside a button's if runs on every pass.
	/// </summary>
	public virtual void OnGUI() {
// Shop panel. Positions use integer math, so Screen.width*80/100 on a 720-pixel-wide screen gives
// 576, and any fraction is dropped before the Rect is built.
if(jump_place==7) {
 
// The four category buttons use Screen.height*9/100 for both width and height, so they stay square
// on any aspect ratio. Each loads a fixed starting value into shop_item and calls Show_Shop_Item
// to present that entry.
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*25/100, Screen.height*9/100, Screen.height*9/100),string.Empty, Butt_Ball)) 
						{shop_item = 350; Show_Shop_Item();}
// Same size and column as the button above, placed 10% of the height lower; only the style and the
// value loaded into shop_item differ.
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*35/100, Screen.height*9/100, Screen.height*9/100),string.Empty, Butt_Kapelusz)) 
						{shop_item = 100; Show_Shop_Item();}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*45/100, Screen.height*9/100, Screen.height*9/100),string.Empty, Butt_Wasik)) 
						{shop_item = 300; Show_Shop_Item();} 
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*55/100, Screen.height*9/100, Screen.height*9/100),string.Empty, Butt_Ubrania)) 
						{shop_item = 200; Show_Shop_Item();}
 
//Demo_shop
if (GUI.Button(
				new Rect(
				Screen.width*25/100, 
				Screen.height*80/100, 
				Screen.width*15/100*x_rotate, 
				Screen.height*9/100),"<<", Butt_Potaty)) 
						{shop_item--; 
						// Steps shop_item down by one and calls Show_Shop_Item with the new value.
						// The width Screen.width*15/100 is computed in integers first and only
						// then multiplied by x_rotate.
						Show_Shop_Item();} 
 if (GUI.Button(
				new Rect(
				Screen.width*65/100, 
				Screen.height*80/100, 
				Screen.width*15/100*x_rotate, 
				Screen.height*9/100),">>", Butt_Potaty)) 
						{shop_item++;
						 // Mirror of the "<<" handler, stepping shop_item up by one before showing
						 // the entry.
						 Show_Shop_Item();} 
						 
// Ownership is read under a key built by joining "shop_item" with the number, so shop_item 351
// reads the key "shop_item351". PlayerPrefs.GetInt returns 0 for a key that was never written, so
// an item with no stored record falls into the price branch.
if (PlayerPrefs.GetInt(RuntimeServices.op_Addition("shop_item", shop_item)) == 0) {
// The middle button shows the item number above its price. For example, shop_item 351 with
// shop_price 40 gives the two-line label "351\n40$".
if (GUI.Button(
				new Rect(
				Screen.width*45/100, 
				Screen.height*80/100, 
				Screen.width*15/100*x_rotate, 
				Screen.height*9/100), 
				RuntimeServices.op_Addition(
				RuntimeServices.op_Addition(
				RuntimeServices.op_Addition(shop_item, "\n"), shop_price), "$"), Butt_Potaty)) 
				{Buy_Shop();
				 // This panel makes no money check of its own; a tap goes straight to Buy_Shop and
				 // then to Nosze_to, in that order.
				 Nosze_to();}
								} else {
									
// An item whose key holds a non-zero value gets a "WEAR" caption in place of the price. A tap
// shows the entry again and calls Nosze_to without going through Buy_Shop.
if (GUI.Button(
				new Rect(
				Screen.width*45/100, 
				Screen.height*80/100, 
				Screen.width*15/100*x_rotate, 
				Screen.height*9/100), 
				RuntimeServices.op_Addition(RuntimeServices.op_Addition(shop_item, "\n"), "WEAR"), Butt_Potaty)) 
				{Show_Shop_Item();
				 Nosze_to();}
}}
 
// Keyboard layout. Eight wide Piano1 keys, each 12% of the width, sit side by side from x 0% to
// 84%. From left to right they start Piano with notes 1 to 8.
if(jump_place==12) {
// message is passed as the caption of every key, so any pending message text is drawn on the keys
// as well as in the info box further down.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(1));}
if (GUI.Button(new Rect(Screen.width*12/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(2));}
if (GUI.Button(new Rect(Screen.width*24/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(3));}
if (GUI.Button(new Rect(Screen.width*36/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(4));}
if (GUI.Button(new Rect(Screen.width*48/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(5));}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(6));}
if (GUI.Button(new Rect(Screen.width*72/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(7));}
if (GUI.Button(new Rect(Screen.width*84/100, Screen.height*70/100, Screen.width*12/100*x_rotate, Screen.height*16/100), 
						message, Piano1)) {StartCoroutine_Auto(Piano(8));}
 
// Four narrow Piano2 keys, half the width and half the height of the wide ones, are drawn after
// the wide keys. Each is centred on a boundary between two wide keys; for example, 21% plus half
// of 6% lands on 24%. The first two start Piano(3) and the last two start Piano(6).
if (GUI.Button(new Rect(Screen.width*21/100, Screen.height*70/100, Screen.width*6/100*x_rotate, Screen.height*8/100), 
						message, Piano2)) {StartCoroutine_Auto(Piano(3));}
if (GUI.Button(new Rect(Screen.width*33/100, Screen.height*70/100, Screen.width*6/100*x_rotate, Screen.height*8/100), 
						message, Piano2)) {StartCoroutine_Auto(Piano(3));}
if (GUI.Button(new Rect(Screen.width*69/100, Screen.height*70/100, Screen.width*6/100*x_rotate, Screen.height*8/100), 
						message, Piano2)) {StartCoroutine_Auto(Piano(6));}
if (GUI.Button(new Rect(Screen.width*81/100, Screen.height*70/100, Screen.width*6/100*x_rotate, Screen.height*8/100), 
						message, Piano2)) {StartCoroutine_Auto(Piano(6));}
}
 
// Second instrument layout: six Piano3 pads placed along an arc. The outer pads, at x 0% and 80%,
// sit at 60% height. The next pair, at 10% and 70%, sit at 70%. The middle pair, at 30% and 50%,
// sit at 80%. From left to right they start Piano with sounds 10 to 15.
if(jump_place==13) {
 
// Both sides of each pad are taken from Screen.width, so the pads stay square whatever the screen
// height is.
if (GUI.Button(new Rect(	Screen.width*0/100, 
							 			Screen.height*60/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(10));}
if (GUI.Button(new Rect(	Screen.width*10/100, 
							 			Screen.height*70/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(11));}
if (GUI.Button(new Rect(	Screen.width*30/100, 
							 			Screen.height*80/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(12));}
if (GUI.Button(new Rect(	Screen.width*50/100, 
							 			Screen.height*80/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(13));}
if (GUI.Button(new Rect(	Screen.width*70/100, 
							 			Screen.height*70/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(14));}
if (GUI.Button(new Rect(	Screen.width*80/100, 
							 			Screen.height*60/100, 
							 			Screen.width*20/100, 
							 			Screen.width*20/100), 
						message, Piano3)) {StartCoroutine_Auto(Piano(15));}
	}
 
//Info
if (message == string.Empty) {}else{
// A non-empty message is drawn in a button whose return value is ignored, so it acts only as a
// label. MessageClear is started from every OnGUI pass while message stays non-empty, so several
// instances can run at the same time.
GUI.Button(
			new Rect(
			Screen.width*20/100, 
			Screen.height*28/100, 
			Screen.width*60/100*x_rotate, 
			Screen.height*8/100), 
			message, Butt_Potaty); StartCoroutine_Auto(MessageClear());}
 
//TV
if (menu_tv == true) {StartCoroutine_Auto(tv_watch());} 

//Menu Watch
if (main_menu == 1 && menu_adds == 0) {
//Button_cam
if (GUI.Button(new Rect(Screen.width*15/100, Screen.height*17/100, Screen.width*15/100*x_rotate, Screen.height*7/100),string.Empty, Butt_Cam)) {cam++;one_cam = 1;}
//Demo_menu 
if (GUI.Button(new Rect(Screen.width*33/100, Screen.height*17/100, Screen.width*10/100*x_rotate, Screen.height*7/100),"<<", Butt_Potaty)) {jump_place--; Next_Place();Sprawdz_zakupy();}
// Both arrow buttons step jump_place by one, then call Next_Place and Sprawdz_zakupy in that
// order, so both see the new place. The camera button before them increments cam and sets one_cam
// to 1.
if (GUI.Button(new Rect(Screen.width*45/100, Screen.height*17/100, Screen.width*10/100*x_rotate, Screen.height*7/100),">>", Butt_Potaty)) {jump_place++; Next_Place();Sprawdz_zakupy();}
//Change_name
if (pou_name == string.Empty) {
 
// While pou_name is empty the button shows NAME_ME; otherwise it shows the name itself. Either
// way, a tap toggles menu_name, which opens or closes the profile panel below.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*17/100, Screen.width*30/100*x_rotate, Screen.height*7/100),NAME_ME, Butt_Potaty)) {menu_name = !menu_name;
				// Name, e-mail and password are written to PlayerPrefs on every toggle, so
				// whatever is in the fields is stored both when the panel opens and when it closes
				// through this button.
				PlayerPrefs.SetString("pou_name", pou_name);PlayerPrefs.SetString("pou_email", pou_email); PlayerPrefs.SetString("pou_password", pou_password);}
} else {if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*17/100, Screen.width*30/100*x_rotate, Screen.height*7/100),pou_name, Butt_Potaty)) {menu_name = !menu_name;
				// Same handler as the NAME_ME branch; only the caption differs.
				PlayerPrefs.SetString("pou_name", pou_name);PlayerPrefs.SetString("pou_email", pou_email); PlayerPrefs.SetString("pou_password", pou_password);}
}}
 
 
// Everything from here to the end of OnGUI is drawn only while menu_adds is 0, including the shop,
// fridge, quiz, word and settings panels.
if(menu_adds==0){
//START MENU
if (menu_name == true) {
// Profile panel, shown while menu_name is true. Each field has a styled header box, with its text
// field 5% lower and inset by 2% of the width. A stats box fills the right half.
GUI.Box(new Rect(				Screen.width*5/100,
			 			Screen.height*27/100,
			 			Screen.width*36/100*x_rotate,
			 			Screen.height*13/100),NAME_TRANSLATE, Butt_Potaty_Up);
// GUI.TextField returns the edited string on each pass, so assigning the result back to pou_name
// is what keeps the typed text. The 15 limits how many characters can be entered.
pou_name = GUI.TextField (new Rect (
			Screen.width*7/100,
			Screen.height*32/100,
			Screen.width*32/100*x_rotate,
			Screen.height*7/100),
			pou_name , 15, Butt_Potaty);
GUI.Box(new Rect(				Screen.width*5/100,
			 			Screen.height*42/100,
			 			Screen.width*36/100*x_rotate,
			 			Screen.height*13/100),"E-MAIL", Butt_Potaty_Up);
// The e-mail field works the same way with a 30-character limit. The password field below allows
// 15.
pou_email = GUI.TextField (new Rect (
			Screen.width*7/100,
			Screen.height*47/100,
			Screen.width*32/100*x_rotate,
			Screen.height*7/100),
			pou_email , 30, Butt_Potaty);
GUI.Box(new Rect(				Screen.width*5/100,
			 			Screen.height*57/100,
			 			Screen.width*36/100*x_rotate,
			 			Screen.height*13/100),PASSWORD, Butt_Potaty_Up);
pou_password = GUI.TextField (new Rect (
			Screen.width*7/100,
			Screen.height*62/100,
			Screen.width*32/100*x_rotate,
			Screen.height*7/100),
			pou_password , 15, Butt_Potaty);
 
//Info
GUI.Box(new Rect(				Screen.width*50/100,
			 			Screen.height*26/100,
			 			Screen.width*45/100*x_rotate,
			 			Screen.height*55/100),this.STATS + "\n" +"LEVEL: " + level + "\n"+AGE+durationInstall.Days.ToString("000")+"d, "+durationInstall.Hours.ToString("00")+"h "+durationInstall.Minutes.ToString("00")+"m"+"\n"+ game_starts + game_run +"\n" +playing_time + time_carre_pou + "m\n"+ last_visit + string.Empty + durationSleepApp.Days.ToString("00")+"d, "+durationSleepApp.Hours.ToString("00")+"h "+durationSleepApp.Minutes.ToString("00")+"min"+"\n" +shit_clear + this.shit + "\n" + GOAL + goal_scores + "\n" + coin_found + find_coin + "\n" + mole_found + krecik_found + "\n" + bad_reply + bad_answer + "\n" + good_reply + good_answer, Butt_Potaty);
//X_exit
if (GUI.Button(new Rect(Screen.width*88/100, Screen.height*82/100, Screen.width*10/100*x_rotate, Screen.height*5/100),"X", Butt_Potaty)) {
												// The X button stores only pou_name before closing
												// the panel; e-mail and password are stored by the
												// name button in the top menu.
												PlayerPrefs.SetString("pou_name", pou_name);menu_name = false;}
//Rotate
if (GUI.Button(new Rect(Screen.width*5/100, Screen.height*74/100, Screen.width*15/100*x_rotate, Screen.height*10/100),string.Empty, Butt_Rotate)) {
												// Toggles between Portrait and LandscapeLeft. Any
												// other current orientation, including AutoRotation
												// set from the resolution panel, counts as not
												// Portrait and switches to Portrait.
												if(Screen.orientation == ScreenOrientation.Portrait) {
											Screen.orientation = ScreenOrientation.LandscapeLeft;
									// The "rotate" key receives either "landscape" or "portait",
									// spelled exactly as here, so any code reading the key must
									// compare against these exact strings.
									PlayerPrefs.SetString("rotate", "landscape");} else {
											Screen.orientation = ScreenOrientation.Portrait;
									PlayerPrefs.SetString("rotate", "portait");}
                                     // hack_save runs before LoadLevel(3), so the current state is
                                     // stored before the scene at build index 3 is loaded in place
                                     // of the current one.
                                     hack_save();
					        UnityEngine.Application.LoadLevel(3);
								 }
}
//Wlacznik
if (menu_wlacznik == true) {
// Light switch panel: ON calls TurnLightsOn and OFF calls Wlacznik_off. Both buttons show whenever
// menu_wlacznik is true.
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*75/100, Screen.width*20/100*x_rotate, Screen.height*10/100),"ON", Butt_Potaty)){TurnLightsOn();}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*75/100, Screen.width*20/100*x_rotate, Screen.height*10/100),"OFF", Butt_Potaty)){Wlacznik_off();}
}
//Download Deadcity
if (menu_game == true) {
// Each promotion panel has a single button that opens a fixed store page through
// Application.OpenURL, handing the request to the platform. Nothing in the game state changes.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*25/100, Screen.height*10/100),"DOWNLOAD", Butt_Potaty))
										{Application.OpenURL("market://details?id=com.minonor.deadcity");}
												}
//RedButton
if (menu_red_button == true) {
// Same pattern as the panel above, with the same position and size, gated by menu_red_button.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*25/100, Screen.height*10/100),"DOWNLOAD", Butt_Potaty))
													{Application.OpenURL("market://details?id=com.minonor.redbutton");}
														}
//Potaty VS angry shit
if (menu_potaty_vs_shit == true) {
// Wider button, 45% of the width, shown while menu_potaty_vs_shit is true; it also only opens a
// store page.
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*75/100, Screen.width*45/100, Screen.height*10/100),"Potaty vs Angry Shit", Butt_Potaty))
													{Application.OpenURL("market://details?id=com.quavabex.potatyshit");}
														}
//Flappy 
if (menu_flappy == true) {
// Captioned START, but like the panels above it only calls Application.OpenURL.
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*75/100, Screen.width*45/100, Screen.height*10/100),"START", Butt_Potaty))
													{Application.OpenURL("market://details?id=com.potaty.city");}
														}
//Give wallpaper
if (menu_shop_wallpaper == true) {
// Wallpaper purchase. The test is money<400, so exactly 400 is enough and leaves 0. On success the
// price is taken, the register sound and "ineed.wav" start, and hack_save runs before the texture
// is applied.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n400$", Butt_Potaty)) {if(money<400){StartCoroutine_Auto(SayPoor());} else {money -= 400;
				StartCoroutine_Auto(play_sound(cash_register));StartCoroutine_Auto(say_to_me("ineed.wav"));hack_save();
            // Every name listed here must match a scene object with a Renderer. GameObject.Find
            // returns null for an unknown name, and the chained call then throws, which skips the
            // remaining walls and the wallpaper_nr save.
            GameObject.Find("Dom-Sciana-Pokoj1").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj2").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj21").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj3").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj3").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj4").GetComponent<Renderer>().material.mainTexture = wallpaper;
            GameObject.Find("Dom-Sciana-Pokoj41").GetComponent<Renderer>().material.mainTexture = wallpaper;
                // wallpaper_nr is written to PlayerPrefs only after hack_save has already run, as
                // the last step of the purchase.
                PlayerPrefs.SetInt("wallpaper_nr", wallpaper_nr);}}
														}
//Give Health 10
if (menu_shop_health10 == true) {
// Consumable panels share one pattern. If money is below the price, SayPoor starts. Otherwise the
// price is deducted, the register sound and "ineed.wav" play, the matching counter rises by one
// and hack_save runs. Here 19 buys one health10, so money 25 becomes 6.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n19$", Butt_Potaty))
						{if(money<19){StartCoroutine_Auto(SayPoor());} else {money -= 19;
						StartCoroutine_Auto(play_sound(cash_register));StartCoroutine_Auto(say_to_me("ineed.wav"));health10++;hack_save();}}
															}
//Give Health 25
if (menu_shop_health25 == true) {
// The same steps at 30 per health25 charge. These stored charges are spent in the health panel
// further down for +25.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n30$", Butt_Potaty))
						{if(money<30){StartCoroutine_Auto(SayPoor());} else {money -= 30;
						StartCoroutine_Auto(play_sound(cash_register));StartCoroutine_Auto(say_to_me("ineed.wav"));health25++;hack_save();}}
															}
//Give Health 50
if (menu_shop_health50 == true) {
// The same steps at 50 per health50 charge, which the health panel spends for +50.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n50$", Butt_Potaty))
						{if(money<50){StartCoroutine_Auto(SayPoor());} else {money -= 50;
						StartCoroutine_Auto(play_sound(cash_register));StartCoroutine_Auto(say_to_me("ineed.wav"));health50++;hack_save();}}
															}
//Give Shop egg
if (menu_shop_egg == true) {
// Food purchases fill the fridge_* counters that the fridge panel further down consumes. An egg
// costs 7 here and gives 7 food there. In this branch hack_save runs before the speech starts.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n7$", Butt_Potaty))						
							{if(money<7){StartCoroutine_Auto(SayPoor());} else {money -= 7;
							StartCoroutine_Auto(play_sound(cash_register));fridge_egg++;hack_save();StartCoroutine_Auto(say_to_me("ineed.wav"));}}
															}
//Give Shop sandwich
if (menu_shop_sandwich == true) {
// A sandwich costs 14 here, and the fridge turns it into 10 food.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n14$", Butt_Potaty))																
							{if(money<14){StartCoroutine_Auto(SayPoor());} else {money -= 14;
							StartCoroutine_Auto(play_sound(cash_register));fridge_sandwich++;StartCoroutine_Auto(say_to_me("ineed.wav"));hack_save();}}
															}
//Give Shop burger
if (menu_shop_burger == true) {
// A burger costs 18 here, and the fridge turns it into 15 food.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n18$", Butt_Potaty))
							{if(money<18){StartCoroutine_Auto(SayPoor());} else {money -= 18;
							StartCoroutine_Auto(play_sound(cash_register));fridge_burger++;StartCoroutine_Auto(say_to_me("ineed.wav"));hack_save();}}
															}
//Give Shop pizza
if (menu_shop_pizza == true) {
// A pizza costs 25 here, and the fridge turns it into 25 food.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n25$", Butt_Potaty))
							{if(money<25){StartCoroutine_Auto(SayPoor());} else {money -= 25;
							StartCoroutine_Auto(play_sound(cash_register));fridge_pizza++;StartCoroutine_Auto(say_to_me("ineed.wav"));hack_save();}}
															}
//Give Shop chocolate
if (menu_shop_chocolate == true) {
// Chocolate costs 22 here, and the fridge turns it into 20 food.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n22$", Butt_Potaty))
							{if(money<22){StartCoroutine_Auto(SayPoor());} else {money -= 22;
							StartCoroutine_Auto(play_sound(cash_register));fridge_chocolate++;StartCoroutine_Auto(say_to_me("ineed.wav"));hack_save();}}
															}
//Buy czapka
if (menu_shop_czapka == true) {
// First hat, 930 like every hat. It sets I_buy_czapka and I_have_czapka to 1 and calls czapka2_off
// through czapka10_off. Only its own two keys are written to PlayerPrefs; the other I_have_czapka
// flags keep their current values in memory and in PlayerPrefs.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_czapka = 1;I_have_czapka = 1;
 czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka", I_buy_czapka);
					PlayerPrefs.SetInt("I_have_czapka", I_have_czapka);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka2
if (menu_shop_czapka2 == true) {
// Hats 2 to 10 follow one sequence. Take 930. Clear all ten I_have_czapka flags in memory and in
// PlayerPrefs. Mark this hat bought and worn. Call the _off method of the nine others. Save and
// say "wow.wav".
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 // The reset clears this hat's own flag too. Clearing must come before the flag is
				 // set to 1; in the reverse order, no hat would end up marked as worn.
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					// The PlayerPrefs writes repeat the in-memory reset, so the stored keys match
					// the fields before the new hat is marked.
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 // I_buy_czapka2 records ownership, and no other purchase resets it.
				 // I_have_czapka2 marks the worn hat, and every other hat purchase clears it.
				 I_buy_czapka2 = 1; 
				 I_have_czapka2 = 1;
				 // Calls the _off method of every other hat, skipping czapka2_off because this hat
				 // is now the one worn.
				 czapka_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					// After the reset, only this hat's two keys are rewritten. hack_save then
					// stores the rest of the state.
					PlayerPrefs.SetInt("I_buy_czapka2", I_buy_czapka2);
					PlayerPrefs.SetInt("I_have_czapka2", I_have_czapka2);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka3
if (menu_shop_czapka3 == true) {
// The same sequence for hat 3; czapka3_off is the one skipped. With money 1000, 70 remains after
// the purchase.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka3 = 1; 
				 I_have_czapka3 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka3", I_buy_czapka3);
					PlayerPrefs.SetInt("I_have_czapka3", I_have_czapka3);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka4
if (menu_shop_czapka4 == true) {
// The same sequence for hat 4, skipping czapka4_off, then storing I_buy_czapka4 and I_have_czapka4
// as 1.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka4 = 1; 
				 I_have_czapka4 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka4", I_buy_czapka4);
					PlayerPrefs.SetInt("I_have_czapka4", I_have_czapka4);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka5
if (menu_shop_czapka5 == true) {
// The same sequence for hat 5, skipping czapka5_off. Below 930 money, SayPoor starts and no flag
// changes.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka5 = 1; 
				 I_have_czapka5 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka5", I_buy_czapka5);
					PlayerPrefs.SetInt("I_have_czapka5", I_have_czapka5);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka6
if (menu_shop_czapka6 == true) {
// The same sequence for hat 6, skipping czapka6_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka6 = 1; 
				 I_have_czapka6 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka6", I_buy_czapka6);
					PlayerPrefs.SetInt("I_have_czapka6", I_have_czapka6);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka7
if (menu_shop_czapka7 == true) {
// The same sequence for hat 7, skipping czapka7_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka7 = 1; 
				 I_have_czapka7 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka8_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka7", I_buy_czapka7);
					PlayerPrefs.SetInt("I_have_czapka7", I_have_czapka7);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka8
if (menu_shop_czapka8 == true) {
// The same sequence for hat 8, skipping czapka8_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka8 = 1; 
				 I_have_czapka8 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka9_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka8", I_buy_czapka8);
					PlayerPrefs.SetInt("I_have_czapka8", I_have_czapka8);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka9
if (menu_shop_czapka9 == true) {
// The same sequence for hat 9, skipping czapka9_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka9 = 1; 
				 I_have_czapka9 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka9", I_buy_czapka9);
					PlayerPrefs.SetInt("I_have_czapka9", I_have_czapka9);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy czapka10
if (menu_shop_czapka10 == true) {
// The same sequence for hat 10, skipping czapka10_off. It is the last of the exclusive hat group.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n930$", Butt_Potaty))					
{if(money<930){StartCoroutine_Auto(SayPoor());} else {money -= 930;
							StartCoroutine_Auto(play_sound(cash_register));
				 I_have_czapka = 0; 
				 I_have_czapka2 = 0;
				 I_have_czapka3 = 0;
				 I_have_czapka4 = 0;
				 I_have_czapka5 = 0;
				 I_have_czapka6 = 0;
				 I_have_czapka7 = 0;
				 I_have_czapka8 = 0;
				 I_have_czapka9 = 0;
				 I_have_czapka10 = 0;
					PlayerPrefs.SetInt("I_have_czapka", 0);
					PlayerPrefs.SetInt("I_have_czapka2", 0);
					PlayerPrefs.SetInt("I_have_czapka3", 0);
					PlayerPrefs.SetInt("I_have_czapka4", 0);
					PlayerPrefs.SetInt("I_have_czapka5", 0);
					PlayerPrefs.SetInt("I_have_czapka6", 0);
					PlayerPrefs.SetInt("I_have_czapka7", 0);
					PlayerPrefs.SetInt("I_have_czapka8", 0);
					PlayerPrefs.SetInt("I_have_czapka9", 0);
					PlayerPrefs.SetInt("I_have_czapka10", 0);
				 I_buy_czapka10 = 1; 
				 I_have_czapka10 = 1;
				 czapka_off();
				 czapka2_off();
				 czapka3_off();
				 czapka4_off();
				 czapka5_off();
				 czapka6_off();
				 czapka7_off();
				 czapka8_off();
				 czapka9_off();
					PlayerPrefs.SetInt("I_buy_czapka10", I_buy_czapka10);
					PlayerPrefs.SetInt("I_have_czapka10", I_have_czapka10);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy okular
if (menu_shop_okular == true) {
// okular, okulary and okularyR form one group in which buying one clears the other two I_have
// flags in memory and in PlayerPrefs. This one costs 620 and calls okulary_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n620$", Butt_Potaty))						
							{if(money<620){StartCoroutine_Auto(SayPoor());} else {money -= 620;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_okular = 1;I_have_okular = 1;I_have_okulary = 0;I_have_okularyR = 0;
							okulary_off();
				PlayerPrefs.SetInt("I_buy_okular", I_buy_okular);PlayerPrefs.SetInt("I_have_okular", I_have_okular);PlayerPrefs.SetInt("I_have_okulary", 0);PlayerPrefs.SetInt("I_have_okularyR", 0);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy okularu
if (menu_shop_okulary == true) {
// Costs 580, sets okulary as bought and worn, clears the other two flags and calls okular_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n580$", Butt_Potaty))
							{if(money<580){StartCoroutine_Auto(SayPoor());} else {money -= 580;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_okulary = 1;I_have_okulary = 1;I_have_okularyR = 0;I_have_okular = 0;
							okular_off();
				PlayerPrefs.SetInt("I_buy_okulary", I_buy_okulary);PlayerPrefs.SetInt("I_have_okulary", I_have_okulary);PlayerPrefs.SetInt("I_have_okular", 0);PlayerPrefs.SetInt("I_have_okularyR", 0);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy okularu ultra
if (menu_shop_okularyR == true) {
// Costs 420 and clears I_have_okulary and I_have_okular, but calls neither okular_off nor
// okulary_off.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n420$", Butt_Potaty))						
							{if(money<420){StartCoroutine_Auto(SayPoor());} else {money -= 420;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_okularyR = 1;I_have_okularyR = 1;
							I_have_okulary = 0;I_have_okular = 0;
				PlayerPrefs.SetInt("I_buy_okularyR", I_buy_okularyR);PlayerPrefs.SetInt("I_have_okularyR", I_have_okularyR);PlayerPrefs.SetInt("I_have_okular", 0);PlayerPrefs.SetInt("I_have_okulary", 0);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy rzesy
if (menu_shop_rzesy == true) {
// Costs 610 and touches only its own two flags, so it combines with any hat or glasses.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n610$", Butt_Potaty))						
							{if(money<610){StartCoroutine_Auto(SayPoor());} else {money -= 610;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_rzesy = 1;I_have_rzesy = 1;
				PlayerPrefs.SetInt("I_buy_rzesy", I_buy_rzesy);PlayerPrefs.SetInt("I_have_rzesy", I_have_rzesy);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
//Buy wasik
if (menu_shop_wasik == true) {
// Costs 440 and, like rzesy, touches no other item's flags.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),buy + "\n440$", Butt_Potaty))						
							{if(money<440){StartCoroutine_Auto(SayPoor());} else {money -= 440;
							StartCoroutine_Auto(play_sound(cash_register));I_buy_wasik = 1;I_have_wasik = 1;
				PlayerPrefs.SetInt("I_buy_wasik", I_buy_wasik);PlayerPrefs.SetInt("I_have_wasik", I_have_wasik);hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));}}
															}
// The size is 10% of half the sum of width and height. On 720x1280 that is (2000*0.5)*10/100 = 100
// pixels. The 0.5f makes the result a float, so it is not truncated.
var shit_button_size = (Screen.width + Screen.height) * 0.5f*10/100;//Klik_shit
// !menu_name keeps this button off while the profile panel is open.
if (menu_shit == true && !menu_name && menu_adds==0) {
// The button sits on the bottom edge (y = height - size), starting half a size left of centre and
// 1.7 sizes wide. With size 100 on 720x1280 it spans x 310 to 480 and y 1180 to 1280.
if (GUI.Button(new Rect(Screen.width*50/100-shit_button_size/2,Screen.height*100/100-shit_button_size, shit_button_size*1.7f, shit_button_size),string.Empty, Butt_Clear)) 
											{Adds_Show();
											// A tap calls Adds_Show first, then adds 1 to shit, 2
											// to food and 10 to money, and saves.
											menu_name = false;this.shit++;food +=2;StartCoroutine_Auto(say_to_me("amam.wav"));money +=10;hack_save();
// GameObject.Find returns a single match, so each tap destroys one "Shit2(Clone)" instance; with
// several present, the others stay.
GameObject.Destroy(GameObject.Find("Shit2(Clone)"));StartCoroutine_Auto(play_sound(gold));}}

//give health!!!
if (menu_health == true) {
// The three buttons appear only while health is below 100. At 100 or more, SayNo is started on
// every OnGUI pass for as long as the panel stays open.
if(health<100)
	{
// The caption joins the stored count with the gain; 3 stored health10 charges read "3x\n+10%".
// With at least one charge, a tap adds the amount and spends one; with none, SayPoor starts. The
// amount is added as is, so 95 with the +50 charge becomes 145.
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(health10, "x\n+10%"), Butt_Potaty))							
									{if(health10>=1){health+=10;health10--;StartCoroutine_Auto(say_to_me("health.wav"));
                                    hack_save();} else {StartCoroutine_Auto(SayPoor());}}
// The same handler for the health25 charge, which adds 25.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(health25, "x\n+25%"), Butt_Potaty))
									{if(health25>=1){health+=25;health25--;StartCoroutine_Auto(say_to_me("health.wav"));
                                    hack_save();} else {StartCoroutine_Auto(SayPoor());}}
// The same handler for the health50 charge, which adds 50.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(health50, "x\n+50%"), Butt_Potaty))
									{if(health50>=1){health+=50;health50--;StartCoroutine_Auto(say_to_me("health.wav"));
                                    hack_save();} else {StartCoroutine_Auto(SayPoor());}}
	}else
	 {StartCoroutine_Auto(SayNo());}
	}
//give food!!!
if (menu_fridge == true) {
// Fridge panel: five buttons across the bottom, each 20% wide, shown while food is below 130. At
// 130 or more, SayNo starts on every pass instead.
if(food<130)
{
// The caption is only the stock count, turned into text by joining it with an empty string. At
// zero, "poor.wav" plays and nothing is spent; otherwise one egg is eaten for +7 food.
if (GUI.Button(new Rect(Screen.width*0/100,  Screen.height*75/100, Screen.width*20/100, Screen.height*13/100),RuntimeServices.op_Addition(fridge_egg, string.Empty), Butt_Eggs))
									{if (fridge_egg == 0) {StartCoroutine_Auto(say_to_me("poor.wav"));} else
													{fridge_egg--;StartCoroutine_Auto(say_to_me("amam.wav"));food +=7;hack_save();}}													
// A sandwich gives +10 food.
if (GUI.Button(new Rect(Screen.width*20/100,  Screen.height*75/100, Screen.width*20/100, Screen.height*13/100),RuntimeServices.op_Addition(fridge_sandwich, string.Empty), Butt_Sandwich))
									{if (fridge_sandwich == 0) {StartCoroutine_Auto(say_to_me("poor.wav"));} else
													{fridge_sandwich--;StartCoroutine_Auto(say_to_me("amam.wav"));food +=10;hack_save();}}									
// A burger gives +15 food.
if (GUI.Button(new Rect(Screen.width*40/100,  Screen.height*75/100, Screen.width*20/100, Screen.height*13/100),RuntimeServices.op_Addition(fridge_burger, string.Empty), Butt_Burger))
									{if (fridge_burger == 0) {StartCoroutine_Auto(say_to_me("poor.wav"));} else
													{fridge_burger--;StartCoroutine_Auto(say_to_me("amam.wav"));food +=15;hack_save();}}
// A pizza gives +25 food.
if (GUI.Button(new Rect(Screen.width*60/100,  Screen.height*75/100, Screen.width*20/100, Screen.height*13/100),RuntimeServices.op_Addition(fridge_pizza, string.Empty), Butt_Pizza))
									{if (fridge_pizza == 0) {StartCoroutine_Auto(say_to_me("poor.wav"));} else
													{fridge_pizza--;StartCoroutine_Auto(say_to_me("amam.wav"));food +=25;hack_save();}}
// Chocolate gives +20 food.
if (GUI.Button(new Rect(Screen.width*80/100,  Screen.height*75/100, Screen.width*20/100, Screen.height*13/100),RuntimeServices.op_Addition(fridge_chocolate, string.Empty), Butt_Chocolate))
									{if (fridge_chocolate == 0) {StartCoroutine_Auto(say_to_me("poor.wav"));} else
													{fridge_chocolate--;StartCoroutine_Auto(say_to_me("amam.wav"));food +=20;hack_save();}}																		
}else
{StartCoroutine_Auto(SayNo());}
								}
//HIFi
if (menu_hifi == true) {
// Music needs energy strictly above 20. At exactly 20, SayNo starts on every pass instead.
if(energy > 20)
{
// Each genre button swaps the clip on the "HiFi2" AudioSource and plays it from the start, and
// starts play_add(1,1) alongside. The object is looked up by name on every tap, so it must exist
// with an AudioSource.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"DRUM&\nBASS", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;
											GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine_Auto(play_add(1,1));}
// The same handler with the electro clip.
if (GUI.Button(new Rect(Screen.width*15/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"ELECTRO", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_electro;
											GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine_Auto(play_add(1,1));}
// The same handler with the rap clip.
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"RAP", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rap;
											GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine_Auto(play_add(1,1));}
// The same handler with the vocal clip.
if (GUI.Button(new Rect(Screen.width*45/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"VOCAL", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_vocal;
											GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine_Auto(play_add(1,1));}
// The same handler with the rock clip.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"ROCK", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rock;
											GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine_Auto(play_add(1,1));}
// STOP only stops the source; the last clip stays assigned, and no play_add is started.
if (GUI.Button(new Rect(Screen.width*85/100, Screen.height*75/100, Screen.width*15/100, Screen.height*10/100),"STOP", Butt_Potaty))
											{GameObject.Find("HiFi2").GetComponent<AudioSource>().Stop();}											
											
}else
{StartCoroutine_Auto(SayNo());}
								}

//Matma
if (menu_matma == true) {
// one_random makes a new problem be drawn once, on the first pass after the flag is set, instead
// of on every OnGUI call. Every answer, and a tap on the question, sets it again.
if (one_random == true) {one_random = false;
// The tier comes from the net score good_answer - bad_answer, and zero or negative scores also
// land here. This tier assigns neither matma1 nor matma2, so both keep whatever values they
// already hold.
if (good_answer - bad_answer <= 20 ) {GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS I";}
// Each higher tier widens the operand ranges through matma1 and matma2 and writes its name into
// the GUI_Klasa TextMesh. The bounds meet without gaps: 20 is class I, 21 is class II and 40 is
// class III.
if (good_answer - bad_answer >= 21 && good_answer - bad_answer < 40 ) {matma1 = 11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS II";}
if (good_answer - bad_answer >= 40 && good_answer - bad_answer < 100 )	{matma1 = 11;matma2 = 11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS III";}
// For example, a net score of 120 gives class IV, with matma1 21 and matma2 11.
if (good_answer - bad_answer >= 100 && good_answer - bad_answer < 150 ) {matma1 = 21;matma2 = 11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS IV";}
if (good_answer - bad_answer >= 150 && good_answer - bad_answer < 200 ) {matma1 = 31;matma2 = 21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS V";}
if (good_answer - bad_answer >= 200 && good_answer - bad_answer < 250 ) {matma1 = 91;matma2 = 21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS VI";}
if (good_answer - bad_answer >= 250 && good_answer - bad_answer < 350 )	{matma1 = 91;matma2 = 41; GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS VII";}
if (good_answer - bad_answer >= 350 && good_answer - bad_answer < 450 ) {matma1 = 91;matma2 = 61;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS VIII";}
if (good_answer - bad_answer >= 450 && good_answer - bad_answer < 550 ) {matma1 = 91;matma2 = 81;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS IX";}
// A net score of 9999 or more matches no tier, which leaves the text and both widths unchanged.
if (good_answer - bad_answer >= 550 && good_answer - bad_answer < 9999 ) {matma1 = 91;matma2 = 21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS X";}

// The integer Random.Range excludes its maximum. With matma1 21, a runs 1 to 29; with matma2 11, b
// runs 1 to 19.
a = UnityEngine.Random.Range(1,9+matma1);
b = UnityEngine.Random.Range(1,9+matma2);
// x0 is 1, 2 or 3 because 4 is excluded. x1 always carries the correct sum, so x0 1 puts it in the
// left slot (20%), 2 in the middle (40%) and 3 on the right (60%); the two wrong answers take the
// other slots.
x0 = UnityEngine.Random.Range(1,4);
if (x0 == 1) {x1=20;x2=40;x3=60;}
if (x0 == 2) {x1=40;x2=20;x3=60;}
if (x0 == 3) {x1=60;x2=40;x3=20;}
				}


// The question button reads, for example, "7 + 5\n = ". Tapping it draws a new problem without
// changing either score.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*65/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(a, " + "), b), "\n = "), Butt_Potaty))
							{one_random = true;}
// The correct sum earns good_answer +1 and money +10, plays the gold sound and saves before asking
// for a new problem.
if (GUI.Button(new Rect(Screen.width*x1/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(string.Empty, a + b), Butt_Potaty))
							{good_answer++;money +=10;StartCoroutine_Auto(play_sound(gold));hack_save();StartCoroutine_Auto(say_to_me("wow.wav"));one_random = true;}
// The wrong answers a+b+a and a+b+b exceed the sum by a or by b. Both operands are at least 1, so
// neither can equal the sum; when a equals b, the two wrong answers show the same number. With a 7
// and b 5: 12 is correct, 19 and 17 are wrong.
if (GUI.Button(new Rect(Screen.width*x2/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(string.Empty, a + b + a), Butt_Potaty))
							{bad_answer++;hack_save();StartCoroutine_Auto(say_to_me("no.wav"));one_random = true;}
if (GUI.Button(new Rect(Screen.width*x3/100, Screen.height*75/100, Screen.width*20/100, Screen.height*10/100),RuntimeServices.op_Addition(string.Empty, a + b + b), Butt_Potaty))
							{bad_answer++;hack_save();StartCoroutine_Auto(say_to_me("no.wav"));one_random = true;}
// The two score buttons have empty handlers and only display the counts.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*65/100, Screen.width*20/100, Screen.height*10/100),GOOD + ":\n" + good_answer, Butt_Potaty))
							{}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*65/100, Screen.width*20/100, Screen.height*10/100),BAD + ":\n" + bad_answer, Butt_Potaty))
							{}
}



//Learn
if (learn_on == true) {
// While learn_on is set, main_menu is set to 0 on each pass. The closing else sets it back to 1
// unless say_word is +1. The top menu was already tested earlier in OnGUI, so the change shows on
// the next pass.
main_menu = 0;
// say_word has three states: 0 offers LEARN_WORD, -1 shows a red SPEAK_NOW banner with no action,
// and +1 shows the word list.
if (say_word == 0) {
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*75/100, Screen.width*60/100, Screen.height*15/100),LEARN_WORD, Butt_Potaty)) {say_word = 1;}
}
// GUI.color is global and tints every control drawn after it, so it is reset to white straight
// after the red button.
if (say_word == -1) {GUI.color = Color.red;
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*80/100, Screen.width*60/100, Screen.height*20/100),SPEAK_NOW, Butt_Potaty)) {}
GUI.color = Color.white;}
if (say_word == +1) {
	// The white-then-yellow pair between the box and CLOSE leaves the tint yellow for both. The
	// tint is reset before the word buttons.
	GUI.color = Color.yellow;
GUI.Box(new Rect(Screen.width*10/100, Screen.height*17/100, Screen.width*80/100, Screen.height*6/100),SPEAK_INFO, Butt_Potaty);
	GUI.color = Color.white;
	GUI.color = Color.yellow;
// CLOSE returns to state 0 without learning a word and leaves learn_on set.
if (GUI.Button(new Rect(Screen.width*35/100, Screen.height*25/100, Screen.width*25/100, Screen.height*10/100),CLOSE, Butt_Potaty)) {say_word = 0;}
	GUI.color = Color.white;
// Each word button starts learn_word with its sound file, calls hack_save and clears learn_on,
// which closes the panel from the next pass. WOW also starts check_can_say. All word buttons are
// lifted by demo_y.
if (GUI.Button(new Rect(Screen.width*50/100, Screen.height*60/100-demo_y, Screen.width*25/100, Screen.height*10/100),"WOW", Butt_Potaty)) {StartCoroutine_Auto(learn_word("wow.wav"));hack_save();StartCoroutine_Auto(check_can_say());
learn_on = false;}
// NO, AM AM AM and the buttons that follow use the same steps with their own file names.
if (GUI.Button(new Rect(Screen.width*50/100, Screen.height*70/100-demo_y, Screen.width*25/100, Screen.height*10/100),NO, Butt_Potaty)) {StartCoroutine_Auto(learn_word("no.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*25/100, Screen.height*70/100-demo_y, Screen.width*25/100, Screen.height*10/100),"AM AM\nAM", Butt_Potaty)) {StartCoroutine_Auto(learn_word("amam.wav"));hack_save();learn_on = false;}
// PRRR, like WOW, also starts check_can_say. In this handler it starts before hack_save.
if (GUI.Button(new Rect(Screen.width*75/100, Screen.height*80/100-demo_y, Screen.width*25/100, Screen.height*10/100),PRRR, Butt_Potaty)) {StartCoroutine_Auto(learn_word("fart.wav"));StartCoroutine_Auto(check_can_say());hack_save();learn_on = false;}

if (GUI.Button(new Rect(Screen.width*25/100, Screen.height*80/100-demo_y, Screen.width*25/100, Screen.height*10/100),STUPID, Butt_Potaty)) {StartCoroutine_Auto(learn_word("stupid.wav"));hack_save();learn_on = false;}
// Besides learning the word, this button adds 3 to money before saving.
if (GUI.Button(new Rect(Screen.width*50/100, Screen.height*80/100-demo_y, Screen.width*25/100, Screen.height*10/100),O_FUCK, Butt_Potaty)) {StartCoroutine_Auto(learn_word("ofuck.wav"));money += 3;hack_save();learn_on = false;}

if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100-demo_y, Screen.width*25/100, Screen.height*10/100),IM, Butt_Potaty)) {StartCoroutine_Auto(learn_word("im.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*50/100-demo_y, Screen.width*25/100, Screen.height*10/100),YOU_ARE, Butt_Potaty)) {StartCoroutine_Auto(learn_word("youare.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*75/100, Screen.height*70/100-demo_y, Screen.width*25/100, Screen.height*10/100),HUNGRY, Butt_Potaty)) {StartCoroutine_Auto(learn_word("hungry.wav"));hack_save();learn_on = false;}
// BORING starts learn_word and check_can_say but makes no hack_save call.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*60/100-demo_y, Screen.width*25/100, Screen.height*10/100),BORING, Butt_Potaty)) {StartCoroutine_Auto(learn_word("boring.wav"));StartCoroutine_Auto(check_can_say());learn_on = false;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*70/100-demo_y, Screen.width*25/100, Screen.height*10/100),SICK, Butt_Potaty)) {StartCoroutine_Auto(learn_word("sick.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*80/100-demo_y, Screen.width*25/100, Screen.height*10/100),POOR, Butt_Potaty)) {StartCoroutine_Auto(learn_word("poor.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*25/100, Screen.height*60/100-demo_y, Screen.width*25/100, Screen.height*10/100),SLEEPY, Butt_Potaty)) {StartCoroutine_Auto(learn_word("sleepy.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*75/100, Screen.height*50/100-demo_y, Screen.width*25/100, Screen.height*10/100),I_NEED, Butt_Potaty)) {StartCoroutine_Auto(learn_word("ineed.wav"));hack_save();learn_on = false;}

if (GUI.Button(new Rect(Screen.width*75/100, Screen.height*40/100-demo_y, Screen.width*25/100, Screen.height*10/100),HEALTH, Butt_Potaty)) {StartCoroutine_Auto(learn_word("health.wav"));hack_save();learn_on = false;}
if (GUI.Button(new Rect(Screen.width*75/100, Screen.height*60/100-demo_y, Screen.width*25/100, Screen.height*10/100),MONEY, Butt_Potaty)) {StartCoroutine_Auto(learn_word("money.wav"));hack_save();learn_on = false;}
								}else {main_menu = 1;}
}
// Selector for the settings panels. Each button stores a kind string that one block below matches.
// HIDE stores an empty string, which no block matches. Both rows are lifted by demo_y*1.5f.
if (menu_secret == "menu") {
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*80/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"POINTS", Butt_Potaty))
									{menu_secret_kind = "points";}
if (GUI.Button(new Rect(Screen.width*15/100, Screen.height*80/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"DELAY", Butt_Potaty))
									{menu_secret_kind = "wait";}
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*80/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"CAMERA", Butt_Potaty))
									{menu_secret_kind = "camera";}
if (GUI.Button(new Rect(Screen.width*45/100, Screen.height*80/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"COOL", Butt_Potaty))
									{menu_secret_kind = "cool";}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"RESOL", Butt_Potaty))
									{menu_secret_kind = "resolution";}
if (GUI.Button(new Rect(Screen.width*15/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"FONTS", Butt_Potaty))
									{menu_secret_kind = "fonts";}
if (GUI.Button(new Rect(Screen.width*30/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"TIME", Butt_Potaty))
									{menu_secret_kind = "time";}
if (GUI.Button(new Rect(Screen.width*45/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"ADS", Butt_Potaty))
									{menu_secret_kind = "ads";}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"FPS", Butt_Potaty))
									{menu_secret_kind = "fps";}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"HIDE", Butt_Potaty))
									{menu_secret_kind = string.Empty;}
}
if (menu_secret_kind == "cool") {
// OFF and ON set Cooler.active. These buttons use the default skin because no style is passed.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"OFF\nCOOL")) {Cooler.active = false;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"ON\nCOOL")) {Cooler.active = true;}
}
if (menu_secret_kind == "camera") {
// Sets the far clip plane of Camera.main, the camera tagged MainCamera, to 5 through 40 units, so
// geometry beyond that distance is not drawn.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"5m")) {Camera.main.farClipPlane = 5;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"10m")) {Camera.main.farClipPlane = 10;}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"15m")) {Camera.main.farClipPlane = 15;}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"20m")) {Camera.main.farClipPlane = 20;}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"25m")) {Camera.main.farClipPlane = 25;}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"30m")) {Camera.main.farClipPlane = 30;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"35m")) {Camera.main.farClipPlane = 35;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"40m")) {Camera.main.farClipPlane = 40;}
}
if (menu_secret_kind == "wait") {
// Each caption matches the value it assigns to wait_collision, from 0 up to 0.4.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"0.000")) {wait_collision = 0;}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"0.001")) {wait_collision = 0.001f;}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"0.002")) {wait_collision = 0.002f;}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"0.005")) {wait_collision = 0.005f;}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"0.010")) {wait_collision = 0.01f;}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"0.050")) {wait_collision = 0.05f;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"0.100")) {wait_collision = 0.1f;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"0.200")) {wait_collision = 0.2f;}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"0.300")) {wait_collision = 0.3f;}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"0.400")) {wait_collision = 0.4f;}
// HIDE clears only the kind and leaves menu_secret as it is, so the selector stays on screen.
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"HIDE", Butt_Potaty))
									{menu_secret_kind = string.Empty;}
}
if (menu_secret_kind == "points") {
// Steps food, health, play and energy by 10 and money by 100, saving after each tap.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"FOOD+")) {food +=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"FOOD-")) {food -=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"HEALTH+")) {health +=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"HEALTH-")) {health -=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"PLAY+")) {play +=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"PLAY-")) {play -=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"ENERGY+")) {energy +=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"ENERGY-")) {energy -=10;hack_save();}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"MONEY+")) {money +=100;hack_save();}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"MONEY-")) {money -=100;hack_save();}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*90/100-demo_y*1.5f, Screen.width*15/100, Screen.height*10/100),"HIDE", Butt_Potaty))
									{menu_secret_kind = string.Empty;}
}
if (menu_secret_kind == "fps") {
// FPS and FPS2 are always switched together.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"FPS\nON")) {FPS.active = true;FPS2.active = true;}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"FPS\nOFF")) {FPS.active = false;FPS2.active = false;}
// BACK, at the top-left, sets menu_secret back to "menu" and clears the kind.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100),"BACK", Butt_Potaty))
									{menu_secret = "menu";menu_secret_kind = string.Empty;}
}
if (menu_secret_kind == "time") {
// transform.position returns a copy of the Vector3. The copy is edited and assigned back, because
// the C# compiler rejects setting a field directly on a struct returned by a property.
var t = GameObject.Find("GUI_Test1").transform.position;
t.x=0;GameObject.Find("GUI_Test1").transform.position = t;

// Builds a text block from the install, current and stop times, the two durations, the four
// per-stat losses, and wczoraj next to TimeNow.Day.
var tekst_czasu = "install "+TimeInstall+"\nnow "+TimeNow+"\nstop-"+TimeStop+
"\n"+"sleepAp "+durationSleepApp+"\ndurationInstall "+durationInstall+"\nfoodlost:"+foodlost+" , healthlost:"+healthlost+", playlost:"+playlost+", energylost: "+energylost+"\n"+wczoraj+"="+TimeNow.Day;
// BACK empties the GUIText on GUI_Test1 and sets menu_secret to "menu"; menu_secret_kind stays
// "time".
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100),"BACK", Butt_Potaty))
									{GameObject.Find("GUI_Test1").GetComponent<GUIText>().text = string.Empty;menu_secret = "menu";}
// Drawn as a button whose result is ignored, so it works as a large text box 80% wide.
GUI.Button(new Rect(Screen.width*0/100, Screen.height*25/100, Screen.width*80/100, Screen.height*40/100),tekst_czasu
);
												
}
if (menu_secret_kind == "resolution") {
// Each preset calls SetResolution with full screen on, then loads scene 3 again so the layout is
// built at the new size.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"240x320")) {Screen.SetResolution(240,320,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"320x480")) {Screen.SetResolution(320,480,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"480x800")) {Screen.SetResolution(480,800,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"1600x2560")) {Screen.SetResolution(1600,2560,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"1080x1920")) {Screen.SetResolution(1080,1920,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"720x1280")) {Screen.SetResolution(720,1280,true);UnityEngine.Application.LoadLevel(3);}
// Relative sizes use integer math on the current size. -10% turns 720x1280 into 648x1152; +20% and
// +10% below give 864x1536 and 792x1408.
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"-10%")) {Screen.SetResolution(Screen.width*90/100,Screen.height*90/100,true);UnityEngine.Application.LoadLevel(3);}
// LEFT, PORTRET and AUTOROT only change Screen.orientation; they neither reload the scene nor
// write the "rotate" key.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"LEFT")) {Screen.orientation = ScreenOrientation.LandscapeLeft;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"PORTRET")) {Screen.orientation = ScreenOrientation.Portrait;}
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"AUTOROT")) {Screen.orientation = ScreenOrientation.AutoRotation;}
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"540x960")) {Screen.SetResolution(540,960,true);UnityEngine.Application.LoadLevel(3);}

if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"+20%")) {Screen.SetResolution(Screen.width*120/100,Screen.height*120/100,true);UnityEngine.Application.LoadLevel(3);}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"+10%")) {Screen.SetResolution(Screen.width*110/100,Screen.height*110/100,true);UnityEngine.Application.LoadLevel(3);}
// REFRE saves and then loads the scene at build index 0 instead of 3.
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"REFRE")) {hack_save();UnityEngine.Application.LoadLevel(0);}

if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100),"BACK", Butt_Potaty))
									{menu_secret = "menu";menu_secret_kind = string.Empty;}
}
if (menu_secret_kind == "ads") {
// Show and Enable make the same two calls, and Hide and Disable make the same two; each pairs the
// admob banner call with enabling or disabling the GUITexture on GUI_Ads.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"Ads\nShow")) {admob.ShowBanner();GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;}
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"Ads\nHide")) {GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;admob.HideBanner();}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*40/100, Screen.width*20/100, Screen.height*10/100),"Ads\nEnable")) {admob.ShowBanner();GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;}
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*50/100, Screen.width*20/100, Screen.height*10/100),"Ads\nDisable")) {GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;admob.HideBanner();}
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100),"BACK", Butt_Potaty))
									{menu_secret = "menu";menu_secret_kind = string.Empty;}									
}
if (menu_secret_kind == "fonts") {
// Caption to font: F24 uses Font18, F18 uses Font12, F12 and F9 use Font9, F30 uses Font30 and F38
// uses Font38. Butt_Potaty is the style object passed to most buttons here, so its font changes
// all of them. The repeated assignments leave one value.
if (GUI.Button(new Rect(Screen.width*80/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"F24")) {
Butt_Potaty.font = Font18;Butt_Potaty.font = Font18;Butt_Potaty.font = Font18;
Butt_Potaty.font = Font18;Butt_Potaty.font = Font18;Butt_Potaty.font = Font18;
// The seven status objects are found by name, and each must exist with a GUIText.
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font18;
}
// The F18 button applies Font12 to the style and the seven status texts.
if (GUI.Button(new Rect(Screen.width*60/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"F18")) {
Butt_Potaty.font = Font12;Butt_Potaty.font = Font12;Butt_Potaty.font = Font12;
Butt_Potaty.font = Font12;Butt_Potaty.font = Font12;Butt_Potaty.font = Font12;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font12;
}
// The F12 button applies Font9.
if (GUI.Button(new Rect(Screen.width*40/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"F12")) {
Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font9;
}
// The F9 button also applies Font9, the same result as F12.
if (GUI.Button(new Rect(Screen.width*20/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"F9")) {
Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;Butt_Potaty.font = Font9;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font9;
}
// The F30 button applies Font30.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*30/100, Screen.width*20/100, Screen.height*10/100),"F30")) {
Butt_Potaty.font = Font30;Butt_Potaty.font = Font30;Butt_Potaty.font = Font30;
Butt_Potaty.font = Font30;Butt_Potaty.font = Font30;Butt_Potaty.font = Font30;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font30;
}
// The F38 button, placed in a row above the others, applies Font38.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*20/100, Screen.width*20/100, Screen.height*10/100),"F38")) {
Butt_Potaty.font = Font38;Butt_Potaty.font = Font38;Butt_Potaty.font = Font38;
Butt_Potaty.font = Font38;Butt_Potaty.font = Font38;Butt_Potaty.font = Font38;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font38;
}
// BACK returns to the selector by setting menu_secret to "menu" and clearing the kind.
if (GUI.Button(new Rect(Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100),"BACK", Butt_Potaty))
									{menu_secret = "menu";menu_secret_kind = string.Empty;}	
}
				}
				}
}
