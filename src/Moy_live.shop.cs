/*
 * Runs the pet's shop, wardrobe and piano. Show_Shop_Item turns the numeric shop_item code into a
 * visible preview and a shop_price. Buy_Shop charges that price and stores a "shop_item"+code flag
 * in PlayerPrefs. Nosze_to stores the current code as the worn item for its category. At load time
 * Sprawdz_zakupy hides items whose flag is not set, and Co_Nosze shows the saved worn items again.
 * All visibility changes go through ObjectVisible, which finds objects by name, so the scene
 * object names must match the strings built here.
 */
using UnityEngine;
using System.Collections;

public partial class Moy_live : MonoBehaviour {

	/// <summary>
	/// Coroutine that plays one sound per key press. one_piano acts as a lock: it is set to 0 on
	/// entry and back to 1 after a short wait, and a call made while it is 0 ends at once without
	/// sound. Keys 1–8 and keys 10–17 each pick their own clip. Any other key plays nothing but
	/// still holds the lock for the delay. It must be started with StartCoroutine so that the
	/// yields run.
	/// </summary>
	public virtual IEnumerator Piano (int key)
	{
		if (one_piano == 1)
		{
			one_piano = 0;
			
			if (key == 1) 
			{
				GetComponent<AudioSource>().PlayOneShot(do_snd,1);
				// Keys 1–8 call play_add with (1,1).
				StartCoroutine(play_add(1,1));
			}
			if (key == 2) 
			{
				GetComponent<AudioSource>().PlayOneShot(re_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 3) 
			{
				GetComponent<AudioSource>().PlayOneShot(mi_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 4) 
			{
				GetComponent<AudioSource>().PlayOneShot(fa_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 5) 
			{
				GetComponent<AudioSource>().PlayOneShot(so_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 6) 
			{
				GetComponent<AudioSource>().PlayOneShot(la_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 7) 
			{
				GetComponent<AudioSource>().PlayOneShot(si_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 8) 
			{
				GetComponent<AudioSource>().PlayOneShot(d2_snd,1);
				StartCoroutine(play_add(1,1));
			}
			if (key == 10) 
			{
				GetComponent<AudioSource>().PlayOneShot(p1_snd,1);
				// Keys 10–17 call play_add with (1,2), unlike the keys below 10.
				StartCoroutine(play_add(1,2));
			}
			if (key == 11) 
			{
				GetComponent<AudioSource>().PlayOneShot(p2_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 12) 
			{
				GetComponent<AudioSource>().PlayOneShot(p3_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 13) 
			{
				GetComponent<AudioSource>().PlayOneShot(p4_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 14) 
			{
				GetComponent<AudioSource>().PlayOneShot(p5_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 15) 
			{
				GetComponent<AudioSource>().PlayOneShot(p6_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 16) 
			{
				GetComponent<AudioSource>().PlayOneShot(p7_snd,1);
				StartCoroutine(play_add(1,2));
			}
			if (key == 17) 
			{
				GetComponent<AudioSource>().PlayOneShot(p8_snd,1);
				StartCoroutine(play_add(1,2));
			}
			// The lock is held for 0.15 s after keys below 10 and for 0.05 s after the others, so
			// keys 10 and up can be repeated faster.
			if(key<10)
				yield return new WaitForSeconds(0.15f);
			else
				yield return new WaitForSeconds(0.05f);
			
			one_piano = 1;
		}
	}


	/// <summary>
	/// Turns the renderers on or off for the named object and all its children; colliders and
	/// scripts are left alone. visible must be 1 to show or 0 to hide, and any other value changes
	/// nothing. GameObject.Find only returns active objects, so the object has to be active and
	/// uniquely named for its renderers to be reached.
	/// </summary>
	public virtual void ObjectVisible(string obj, int visible)
	{
		Debug.Log("**********************************************");
		Debug.Log("**** ObejctVisible="+obj+"="+visible);
		// GetComponentsInChildren includes the object's own renderer as well as its descendants',
		// but only on active GameObjects.
		Component[] renderers = GameObject.Find(obj).GetComponentsInChildren(typeof(Renderer));
		foreach (Renderer renderer in renderers)
		{
			if (visible == 1)
				renderer.enabled = true;
			if (visible == 0)
				renderer.enabled = false;
				
		}
	}


	/// <summary>
	/// Sets the preview and price for shop_item. The ranges are hats 100–120, clothes 200–215,
	/// moustaches 300–318 and balls 350–352. The value just outside each range is a wrap marker,
	/// remapped to the other end before any item block runs. Each item block shows its own object
	/// and hides the previous and next index, so stepping by one leaves a single preview. Example:
	/// 105 shows Czapka5, hides Czapka4 and Czapka6, and sets price 40.
	/// </summary>
	public virtual void Show_Shop_Item ()
	{
		/*  ----------------------------------------------------------
			CZAPECZKA                             CZAPECZKA
		----------------------------------------------------------  */
		//Zeruje czapke
		if (shop_item >= 100 && shop_item <= 119)
		{
			// Hides Czapka1 to Czapka19. Czapka20 is handled by the 100, 119 and 120 blocks. This
			// runs before the wrap remap, so the values 99 and 121 skip it.
			for(int i = 1; i < 20; i++) 
				ObjectVisible("Czapka"+i, 0);
		}
		
		//Daje prawej na lewo
		if (shop_item == 99)
			shop_item = 120;		
		//Daje lewej na prawo
		if (shop_item == 121)
			shop_item = 100;

		// Code 100 is the empty hat slot at price 0. It hides both of its neighbours, Czapka20 and
		// Czapka1, as well as Czapka16.
		if (shop_item == 100)
		{
			shop_price = 0;
			//Ukrycie co nie trzeba
			ObjectVisible("Czapka20", 0);
			ObjectVisible("Czapka16", 0);
			ObjectVisible("Czapka1", 0);
		}

		if (shop_item == 101)
		{
			shop_price = 270;
			ObjectVisible("Czapka1", 1);
			ObjectVisible("Czapka11", 0);
			ObjectVisible("Czapka2", 0);
		}

		if (shop_item == 102)
		{
			shop_price = 40;
			ObjectVisible("Czapka2", 1);
			ObjectVisible("Czapka1", 0);
			ObjectVisible("Czapka3", 0);
		}

		if (shop_item == 103)
		{
			shop_price = 40;
			ObjectVisible("Czapka3", 1);
			ObjectVisible("Czapka2", 0);
			ObjectVisible("Czapka4", 0);
		}

		if (shop_item == 104)
		{
			shop_price = 40;
			ObjectVisible("Czapka4", 1);
			ObjectVisible("Czapka3", 0);
			ObjectVisible("Czapka5", 0);
		}

		if (shop_item == 105)
		{
			shop_price = 40;
			ObjectVisible("Czapka5", 1);
			ObjectVisible("Czapka4", 0);
			ObjectVisible("Czapka6", 0);
		}

		if (shop_item == 106)
		{
			shop_price = 290;
			ObjectVisible("Czapka6", 1);
			ObjectVisible("Czapka5", 0);
			ObjectVisible("Czapka7", 0);
		}

		if (shop_item == 107)
		{
			shop_price = 40;
			ObjectVisible("Czapka7", 1);
			ObjectVisible("Czapka6", 0);
			ObjectVisible("Czapka8", 0);
		}

		if (shop_item == 108)
		{
			shop_price = 40;
			ObjectVisible("Czapka8", 1);
			ObjectVisible("Czapka7", 0);
			ObjectVisible("Czapka9", 0);
		}

		if (shop_item == 109)
		{
			shop_price = 40;
			ObjectVisible("Czapka9", 1);
			ObjectVisible("Czapka8", 0);
			ObjectVisible("Czapka10", 0);
		}
		
		if (shop_item == 110)
		{
			shop_price = 40;
			ObjectVisible("Czapka10", 1);
			ObjectVisible("Czapka9", 0);
			ObjectVisible("Czapka11", 0);
		}
		
		if (shop_item == 111)
		{
			shop_price = 40;
			ObjectVisible("Czapka11", 1);
			ObjectVisible("Czapka10", 0);
			ObjectVisible("Czapka12", 0);
		}
		
		if (shop_item == 112)
		{
			shop_price = 200;
			ObjectVisible("Czapka12", 1);
			ObjectVisible("Czapka11", 0);
			ObjectVisible("Czapka13", 0);
		}
		
		if (shop_item == 113)
		{
			shop_price = 250;
			ObjectVisible("Czapka13", 1);
			ObjectVisible("Czapka12", 0);
			ObjectVisible("Czapka14", 0);
		}
		
		if (shop_item == 114)
		{
			shop_price = 100;
			ObjectVisible("Czapka14", 1);
			ObjectVisible("Czapka13", 0);
			ObjectVisible("Czapka15", 0);
		}
		
		if (shop_item == 115)
		{
			shop_price = 40;
			ObjectVisible("Czapka15", 1);
			ObjectVisible("Czapka14", 0);
			ObjectVisible("Czapka16", 0);
		}

		if (shop_item == 116)
		{
			shop_price = 40;
			ObjectVisible("Czapka16", 1);
			ObjectVisible("Czapka15", 0);
			ObjectVisible("Czapka17", 0);
		}

		if (shop_item == 117)
		{
			shop_price = 40;
			ObjectVisible("Czapka17", 1);
			ObjectVisible("Czapka16", 0);
			ObjectVisible("Czapka18", 0);
		}

		if (shop_item == 118)
		{
			shop_price = 40;
			ObjectVisible("Czapka18", 1);
			ObjectVisible("Czapka17", 0);
			ObjectVisible("Czapka19", 0);
		}

		if (shop_item == 119)
		{
			shop_price = 40;
			ObjectVisible("Czapka19", 1);
			ObjectVisible("Czapka18", 0);
			ObjectVisible("Czapka20", 0);
		}

		// Reached from 99 by the wrap. It hides Czapka1 itself, because the hide-all loop above
		// did not run for 99.
		if (shop_item == 120)
		{
			shop_price = 90;
			ObjectVisible("Czapka20", 1);
			ObjectVisible("Czapka19", 0);
			ObjectVisible("Czapka1", 0);
		}




		/*  ----------------------------------------------------------
			UBRANKO                                      UBRANKO
		----------------------------------------------------------  */
		//Zeruje ubranko
		if (shop_item >= 200 && shop_item <= 230) 
		{
			// Hides Ubranko1 to Ubranko9. Higher indices rely on the neighbour hiding in each
			// block.
			for(int i = 1; i < 10; i++) 
				ObjectVisible("Ubranko"+i, 0);
		}
		//Daje prawej na lewo
		if (shop_item == 199)
			shop_item = 210;		
		//Daje lewej na prawo
		if (shop_item == 211)
			shop_item = 200;


		// Code 200 is the empty clothes slot at price 0. It hides Ubranko1 and Ubranko2, and also
		// Ubranko10, which the hide-all loop does not cover.
		if (shop_item == 200)
		{
			shop_price = 0;
			//Ukrycie co nie trzeba
			ObjectVisible("Ubranko1", 0);
			ObjectVisible("Ubranko10", 0);
			ObjectVisible("Ubranko2", 0);
		}

		if (shop_item == 201)
		{
			shop_price = 40;
			ObjectVisible("Ubranko1", 1);
			ObjectVisible("Ubranko10", 0);
			ObjectVisible("Ubranko2", 0);
		}

		if (shop_item == 202)
		{
			shop_price = 160;
			ObjectVisible("Ubranko2", 1);
			ObjectVisible("Ubranko1", 0);
			ObjectVisible("Ubranko3", 0);
		}
		
		if (shop_item == 203)
		{
			shop_price = 140;
			ObjectVisible("Ubranko3", 1);
			ObjectVisible("Ubranko2", 0);
			ObjectVisible("Ubranko4", 0);
		}
		if (shop_item == 204)
		{
			shop_price = 40;
			ObjectVisible("Ubranko4", 1);
			ObjectVisible("Ubranko3", 0);
			ObjectVisible("Ubranko5", 0);
		}
		if (shop_item == 205)
		{
			shop_price = 40;
			ObjectVisible("Ubranko5", 1);
			ObjectVisible("Ubranko4", 0);
			ObjectVisible("Ubranko6", 0);
		}
		if (shop_item == 206)
		{
			shop_price = 140;
			ObjectVisible("Ubranko6", 1);
			ObjectVisible("Ubranko5", 0);
			ObjectVisible("Ubranko7", 0);
		}
		if (shop_item == 207)
		{
			shop_price = 99;
			ObjectVisible("Ubranko7", 1);
			ObjectVisible("Ubranko6", 0);
			ObjectVisible("Ubranko8", 0);
		}
		if (shop_item == 208)
		{
			shop_price = 350;
			ObjectVisible("Ubranko8", 1);
			ObjectVisible("Ubranko7", 0);
			ObjectVisible("Ubranko9", 0);
		}
		if (shop_item == 209)
		{
			shop_price = 400;
			ObjectVisible("Ubranko9", 1);
			ObjectVisible("Ubranko8", 0);
			ObjectVisible("Ubranko10", 0);
		}
		if (shop_item == 210)
		{
			shop_price = 400;
			ObjectVisible("Ubranko10", 1);
			ObjectVisible("Ubranko9", 0);
			ObjectVisible("Ubranko11", 0);
		}
		if (shop_item == 211)
		{
			shop_price = 400;
			ObjectVisible("Ubranko11", 1);
			ObjectVisible("Ubranko10", 0);
			ObjectVisible("Ubranko12", 0);
		}
		if (shop_item == 212)
		{
			shop_price = 400;
			ObjectVisible("Ubranko12", 1);
			ObjectVisible("Ubranko11", 0);
			ObjectVisible("Ubranko13", 0);
		}
		if (shop_item == 213)
		{
			shop_price = 400;
			ObjectVisible("Ubranko13", 1);
			ObjectVisible("Ubranko12", 0);
			ObjectVisible("Ubranko14", 0);
		}
		if (shop_item == 214)
		{
			shop_price = 400;
			ObjectVisible("Ubranko14", 1);
			ObjectVisible("Ubranko13", 0);
			ObjectVisible("Ubranko15", 0);
		}
		if (shop_item == 215)
		{
			shop_price = 400;
			ObjectVisible("Ubranko15", 1);
			ObjectVisible("Ubranko14", 0);
			ObjectVisible("Ubranko1", 0);
		}



		/*  ----------------------------------------------------------
			WĄS                                               WĄS
		----------------------------------------------------------  */
		//Zeruje wasika
		if (shop_item >= 300 && shop_item <= 330) 
		{
			// Hides Wasik1 to Wasik16. Wasik17 and Wasik18 are hidden only by the neighbour calls
			// in the blocks.
			for(int i = 1; i < 17; i++) 
				ObjectVisible("Wasik"+i, 0);
		}
		//Daje prawej na lewo
		if (shop_item == 299)
			shop_item = 318;		
		//Daje lewej na prawo
		if (shop_item == 319)
			shop_item = 300;


		// Code 300 is the empty moustache slot. It hides Wasik18, which 299 wraps to, and Wasik1,
		// which is the next item.
		if (shop_item == 300)
		{
			shop_price = 0;
			//Ukrycie co nie trzeba
			ObjectVisible("Wasik1", 0);
			ObjectVisible("Wasik18", 0);
			ObjectVisible("Wasik2", 0);
		}

		if (shop_item == 301)
		{
			shop_price = 40;
			ObjectVisible("Wasik1", 1);
			ObjectVisible("Wasik18", 0);
			ObjectVisible("Wasik2", 0);
		}

		if (shop_item == 302)
		{
			shop_price = 160;
			ObjectVisible("Wasik2", 1);
			ObjectVisible("Wasik1", 0);
			ObjectVisible("Wasik3", 0);
		}
		
		if (shop_item == 303)
		{
			shop_price = 140;
			ObjectVisible("Wasik3", 1);
			ObjectVisible("Wasik2", 0);
			ObjectVisible("Wasik4", 0);
		}
		if (shop_item == 304)
		{
			shop_price = 40;
			ObjectVisible("Wasik4", 1);
			ObjectVisible("Wasik3", 0);
			ObjectVisible("Wasik5", 0);
		}
		if (shop_item == 305)
		{
			shop_price = 40;
			ObjectVisible("Wasik5", 1);
			ObjectVisible("Wasik4", 0);
			ObjectVisible("Wasik6", 0);
		}
		if (shop_item == 306)
		{
			shop_price = 140;
			ObjectVisible("Wasik6", 1);
			ObjectVisible("Wasik5", 0);
			ObjectVisible("Wasik7", 0);
		}
		if (shop_item == 307)
		{
			shop_price = 99;
			ObjectVisible("Wasik7", 1);
			ObjectVisible("Wasik6", 0);
			ObjectVisible("Wasik8", 0);
		}
		if (shop_item == 308)
		{
			shop_price = 350;
			ObjectVisible("Wasik8", 1);
			ObjectVisible("Wasik7", 0);
			ObjectVisible("Wasik9", 0);
		}
		if (shop_item == 309)
		{
			shop_price = 400;
			ObjectVisible("Wasik9", 1);
			ObjectVisible("Wasik8", 0);
			ObjectVisible("Wasik10", 0);
		}
		if (shop_item == 310)
		{
			shop_price = 400;
			ObjectVisible("Wasik10", 1);
			ObjectVisible("Wasik9", 0);
			ObjectVisible("Wasik11", 0);
		}
		if (shop_item == 311)
		{
			shop_price = 400;
			ObjectVisible("Wasik11", 1);
			ObjectVisible("Wasik10", 0);
			ObjectVisible("Wasik12", 0);
		}
		if (shop_item == 312)
		{
			shop_price = 400;
			ObjectVisible("Wasik12", 1);
			ObjectVisible("Wasik11", 0);
			ObjectVisible("Wasik13", 0);
		}
		if (shop_item == 313)
		{
			shop_price = 400;
			ObjectVisible("Wasik13", 1);
			ObjectVisible("Wasik12", 0);
			ObjectVisible("Wasik14", 0);
		}
		if (shop_item == 314)
		{
			shop_price = 400;
			ObjectVisible("Wasik14", 1);
			ObjectVisible("Wasik13", 0);
			ObjectVisible("Wasik15", 0);
		}
		if (shop_item == 315)
		{
			shop_price = 400;
			ObjectVisible("Wasik15", 1);
			ObjectVisible("Wasik14", 0);
			ObjectVisible("Wasik16", 0);
		}
		if (shop_item == 316)
		{
			shop_price = 400;
			ObjectVisible("Wasik16", 1);
			ObjectVisible("Wasik15", 0);
			ObjectVisible("Wasik17", 0);
		}
		if (shop_item == 317)
		{
			shop_price = 400;
			ObjectVisible("Wasik17", 1);
			ObjectVisible("Wasik16", 0);
			ObjectVisible("Wasik18", 0);
		}
		if (shop_item == 318)
		{
			shop_price = 400;
			ObjectVisible("Wasik18", 1);
			ObjectVisible("Wasik17", 0);
			ObjectVisible("Wasik1", 0);
		}

		/*  ----------------------------------------------------------
			PIŁKA
		----------------------------------------------------------  */
		//Zeruje piłke
		if (shop_item >= 349 && shop_item <= 353) 
		{
			// Hides the worn balls Ball0–Ball2 and their shop previews Ball-shop0–Ball-shop2. The
			// range includes the markers 349 and 353, so this reset also runs on a wrap.
			for(int i = 0; i < 3; i++) 
			{
				ObjectVisible("Ball"+i, 0);
				ObjectVisible("Ball-shop"+i, 0);
			}
		}
		//Daje prawej na lewo
		if (shop_item == 353)
			shop_item = 350;		
		//Daje lewej na prawo
		if (shop_item == 349)
			shop_item = 352;


		// The ball blocks set all three Ball objects explicitly and only switch on their own
		// Ball-shop preview. They depend on the reset loop above to turn off the other previews.
		if (shop_item == 350)
		{
			shop_price = 0;
			//Ukrycie co nie trzeba
			ObjectVisible("Ball0", 1);
			ObjectVisible("Ball1", 0);
			ObjectVisible("Ball2", 0);
			ObjectVisible("Ball-shop0", 1);
		}

		if (shop_item == 351)
		{
			shop_price = 40;
			ObjectVisible("Ball0", 0);
			ObjectVisible("Ball1", 1);
			ObjectVisible("Ball2", 0);
			ObjectVisible("Ball-shop1", 1);
		}

		if (shop_item == 352)
		{
			shop_price = 90;
			ObjectVisible("Ball0", 0);
			ObjectVisible("Ball1", 0);
			ObjectVisible("Ball2", 1);
			ObjectVisible("Ball-shop2", 1);
		}
	}

	/// <summary>
	/// Startup pass over the purchase flags. It hides every hat, clothes, moustache and ball object
	/// whose "shop_item"+code flag is 0, unless jump_place is 7, in which case nothing is hidden.
	/// PlayerPrefs.GetInt returns 0 for a missing key, so items never bought count as not owned.
	/// Call it before Co_Nosze, because Co_Nosze switches the worn items back on.
	/// </summary>
	public virtual void Sprawdz_zakupy ()
	{
		//Pobranie z pamięci przy uruchomieniu gry
		//Czapke
		GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "";
		// Codes 101–120 map to Czapka1–Czapka20 by subtracting 100. For example, flag shop_item105
		// controls Czapka5.
		for(int i = 101; i < 121; i++)
		{
			if (PlayerPrefs.GetInt("shop_item" + i) == 0 && jump_place != 7)
				ObjectVisible("Czapka"+(i-100), 0);
		}

		for(int i = 201; i < 216; i++)
		{
			if (PlayerPrefs.GetInt("shop_item" + i) == 0 && jump_place != 7)
				ObjectVisible("Ubranko"+(i-200), 0);
		}

		for(int i = 301; i < 319; i++)
		{
			if (PlayerPrefs.GetInt("shop_item" + i) == 0 && jump_place != 7)
				ObjectVisible("Wasik"+(i-300), 0);
		}

		// Codes 351–353 map to "Ball" plus (code − 350). Code 350 is not in the loop, so Ball0 is
		// never hidden here.
		for(int i = 351; i < 354; i++)
		{
			int typ = PlayerPrefs.GetInt("shop_item"+i);
			if (PlayerPrefs.GetInt("shop_item"+i) == 0 && jump_place != 7)
			{
				ObjectVisible("Ball"+(i-350), 0);
				Debug.Log("****Sprawdzam PILKE: shop_item"+i+"="+typ);
			}
		}
	}

	/// <summary>
	/// Charges shop_price for the current shop_item, so Show_Shop_Item must have run for that code
	/// first. Having exactly the price is enough, and price 0 items succeed for free. On success it
	/// deducts the money, calls hack_save, plays the register sound and voice line, and sets the
	/// "shop_item"+code flag that Sprawdz_zakupy reads. Otherwise it starts SayPoor.
	/// </summary>
	public virtual void Buy_Shop ()
	{
		if (money >= shop_price)
		{
			money = money - shop_price;
			// hack_save is called after the deduction and before the ownership flag is written.
			hack_save();
			StartCoroutine(play_sound(cash_register));
			StartCoroutine(say_to_me("wow.wav"));	
			PlayerPrefs.SetInt("shop_item" + shop_item, 1);
		}
		else StartCoroutine(SayPoor());
	}

	/// <summary>
	/// Saves the current shop_item as the worn choice in the PlayerPrefs key for its category. The
	/// ranges are wider than the ones Co_Nosze accepts on reading. For example, 250 is saved under
	/// Nosze_Ubranko1 but is not shown on reload. Ownership is not checked here.
	/// </summary>
	public virtual void Nosze_to ()
	{
		//Czapke
		if (shop_item >= 100 && shop_item < 200)
		{
			PlayerPrefs.SetInt("Nosze_Czapke1", shop_item);
			Debug.Log("ZAPISALEM Nosze_Czapke="+shop_item);
		}
		//Ubranko
		if (shop_item >= 200 && shop_item < 300)
		{
			PlayerPrefs.SetInt("Nosze_Ubranko1", shop_item);
			Debug.Log("ZAPISALEM Nosze_Ubranko="+shop_item);
		}
		//Wasik
		if (shop_item >= 300 && shop_item < 349)
		{
			PlayerPrefs.SetInt("Nosze_Wasik1", shop_item);
			Debug.Log("ZAPISALEM Nosze_Wasik="+shop_item);
		}
		//Piłke
		if (shop_item >= 350 && shop_item < 353)
		{
			PlayerPrefs.SetInt("Nosze_Pilke", shop_item);
			Debug.Log("ZAPISALEM Nosze_Pilke="+shop_item);
		}
	}
	
	
	
	/// <summary>
	/// Restores the worn items saved by Nosze_to by showing "Czapka", "Ubranko", "Wasik" or "Ball"
	/// plus (code − category base). For example, a stored 105 shows Czapka5. An unset key reads as
	/// 0, which falls outside every range, so nothing is shown for that category. It only ever
	/// shows objects, so it relies on an earlier hiding pass such as Sprawdz_zakupy.
	/// </summary>
	public virtual void Co_Nosze ()
	{
		Debug.Log("Jestem w srodku (Co_Nosze)");
		int worn_item;
		//Czapke
		worn_item = PlayerPrefs.GetInt("Nosze_Czapke1");
		// A stored 100 passes this check and builds the name "Czapka0". The same holds for 200 and
		// 300 in the checks below.
		if (worn_item >= 100 && worn_item < 121)
		{
			ObjectVisible("Czapka"+(worn_item-100), 1);
			Debug.Log("******* Nosze_Czapke="+worn_item);
		}
		//Ubranko
		worn_item = PlayerPrefs.GetInt("Nosze_Ubranko1");
		if (worn_item >= 200 && worn_item < 220)
		{
			ObjectVisible("Ubranko"+(worn_item-200), 1);
			Debug.Log("******* Nosze_Ubranko="+worn_item);
		}
		//Wasik
		worn_item = PlayerPrefs.GetInt("Nosze_Wasik1");
		if (worn_item >= 300 && worn_item < 320)
		{
			ObjectVisible("Wasik"+(worn_item-300), 1);
			Debug.Log("******* Nosze_Wasik="+worn_item);
		}
		//Pileczke
		worn_item = PlayerPrefs.GetInt("Nosze_Pilke");
		if (worn_item >= 350 && worn_item < 353)
		{
			// Ball1 is turned off first, so a saved 350 or 352 does not leave Ball1 showing next
			// to the chosen ball. Ball0 and Ball2 are not reset here.
			ObjectVisible("Ball1", 0);
			ObjectVisible("Ball"+(worn_item-350), 1);
			Debug.Log("******* Nosze_Pilke="+worn_item);
		}
	}
}
