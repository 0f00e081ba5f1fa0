/*
 * Drives the rooms through taps and touches on a fresh Game and checks the resulting pet fields,
 * PlayerPrefs keys, renderer and light states, played clips and opened URLs. The rooms covered are
 * the wardrobe shop in room 7, room switching with wrap-around, the profile menu, the light
 * switch, the hi-fi, the TV, the piano and drums, the links to other games and the wallpaper
 * purchase. Several tests call Relaunch to show that a choice saved to PlayerPrefs is applied
 * again at start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoomTests
{
	/// <summary>
	/// Shown means the named object's Renderer is enabled, not merely that the object exists.
	/// </summary>
	static bool Shown(string name) => GameObject.Find(name).GetComponent<Renderer>().enabled;

	[Fact]
	public void WardrobeItemsWrapWithTheirPrices()
	{
		var game = new Game();
		game.Pet.jump_place = 7;
		Engine.Frame();
		// Each tuple holds the y coordinate of a category button tapped at x 420, the item reached
		// by one "<<" from that category's first item, and that item's price. For example, y 316
		// followed by "<<" lands on item 120 priced 90. A ">>" then returns to the first item,
		// which is priced 0.
		foreach (var (category, left, leftPrice) in new[] { (316f, 120, 90), (476f, 210, 400), (396f, 318, 400), (236f, 352, 90) })
		{
			game.TapAt(420, category);
			int first = game.Pet.shop_item;
			game.Tap("<<");
			Assert.Equal(left, game.Pet.shop_item);
			Assert.Equal(leftPrice, game.Pet.shop_price);
			game.Tap(">>");
			Assert.Equal(first, game.Pet.shop_item);
			Assert.Equal(0, game.Pet.shop_price);
		}
		// From item 115, ">>" moves on to the next hat, so Czapka16 is shown and Czapka15 is
		// hidden.
		game.Pet.shop_item = 115;
		game.Tap(">>");
		Assert.True(Shown("Czapka16"));
		Assert.False(Shown("Czapka15"));
	}

	[Fact]
	public void WardrobeSellsToWhoCanPayAndTheWornItemShowsAtStart()
	{
		var game = new Game();
		game.Pet.jump_place = 7;
		game.Pet.shop_item = 101;
		Engine.Frame();
		game.Tap(">>");
		// The first launch starts with 100 money, so buying item 102 for 40 leaves 60. The
		// purchase is recorded as 1 under the key shop_item102.
		game.Tap("102\n40$");
		Assert.Equal(60, game.Pet.money);
		Assert.Equal(1, PlayerPrefs.GetInt("shop_item102"));
		game.Tap("<<");
		// Item 101 costs 270, which is more than the 60 left, so money is unchanged and
		// shop_item101 stays 0.
		game.Tap("101\n270$");
		Assert.Equal(60, game.Pet.money);
		Assert.Equal(0, PlayerPrefs.GetInt("shop_item101"));
		game.Tap(">>");
		game.Tap("102\nWEAR");
		Assert.Equal(102, PlayerPrefs.GetInt("Nosze_Czapke1"));
		// Tapping the first category again reaches item 100, priced 0$, so buying it does not
		// change the money.
		game.TapAt(420, 316);
		game.Tap("100\n0$");
		Assert.Equal(60, game.Pet.money);
		// Saving jump_place 1 before Relaunch checks that the worn item 102 under Nosze_Czapke1 is
		// applied at start: Czapka2 is shown and Czapka1 is hidden.
		PlayerPrefs.SetInt("jump_place", 1);
		PlayerPrefs.Save();
		game.Relaunch();
		Assert.True(Shown("Czapka2"));
		Assert.False(Shown("Czapka1"));
	}

	[Fact]
	public void RoomsWrapAndOnlyTheSaunaHasDust()
	{
		var game = new Game();
		// Moving the rooms to known positions lets the test check that Pou is placed at the target
		// room's position. The trace is 1 -> ">>" 2 at (20,0,0), "<<" 1, "<<" wraps to 16 at
		// (160,0,0), and ">>" wraps back to 1.
		GameObject.Find("Room2").transform.position = new Vector3(20, 0, 0);
		GameObject.Find("Room_Shop").transform.position = new Vector3(160, 0, 0);
		game.Tap(">>");
		Assert.Equal(2, game.Pet.jump_place);
		Assert.Equal(new Vector3(20, 0, 0), game.Pet.Pou.position);
		Assert.Equal(2, PlayerPrefs.GetInt("jump_place"));
		game.Tap("<<");
		game.Tap("<<");
		Assert.Equal(16, game.Pet.jump_place);
		Assert.Equal(new Vector3(160, 0, 0), game.Pet.Pou.position);
		game.Tap(">>");
		Assert.Equal(1, game.Pet.jump_place);
		// From room 4, ">>" reaches room 5, where Dust_sauna is shown. The next ">>" to room 6
		// hides it again.
		game.Pet.jump_place = 4;
		game.Tap(">>");
		Assert.True(Shown("Dust_sauna"));
		game.Tap(">>");
		Assert.False(Shown("Dust_sauna"));
	}

	[Fact]
	public void ProfileKeepsNameMailAndPasswordAndRotatesTheScreen()
	{
		var game = new Game();
		game.Tap("BRAK IMIENIA");
		// The y values 280, 400 and 520 type into the name, email and password fields. Name and
		// password are cut to 15 characters, so "Kluseczka-the-Pou" becomes "Kluseczka-the-P". The
		// email is kept whole.
		Engine.TypeText(100, 280, "Kluseczka-the-Pou");
		Engine.Frame();
		Engine.TypeText(100, 400, "kluska@example.org");
		Engine.Frame();
		Engine.TypeText(100, 520, "sekret-sekret-sekret");
		Engine.Frame();
		Assert.Equal("Kluseczka-the-P", game.Pet.pou_name);
		Assert.Equal("kluska@example.org", game.Pet.pou_email);
		Assert.Equal("sekret-sekret-s", game.Pet.pou_password);
		Assert.Contains(Engine.Controls, c => c.Kind == "Box" && c.Text.StartsWith("STATS\nLEVEL: 1\n"));
		// The tap at (60,630) switches to LandscapeLeft, stores "landscape" under rotate and loads
		// level 3. The tap at (60,380) switches back to Portrait.
		game.TapAt(60, 630);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.Equal("landscape", PlayerPrefs.GetString("rotate"));
		Assert.Equal(3, Engine.LevelsLoaded.Last());
		game.TapAt(60, 380);
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		// Closing with X clears menu_name and writes the name to pou_name in PlayerPrefs.
		game.Tap("X");
		Assert.False(game.Pet.menu_name);
		Assert.Equal("Kluseczka-the-P", PlayerPrefs.GetString("pou_name"));
	}

	[Fact]
	public void SwitchTurnsAllLightsOffAndOn()
	{
		var game = new Game();
		game.Touch("wlacznik");
		game.Tap("OFF");
		Assert.All(Enumerable.Range(1, 15), i => Assert.False(GameObject.Find("Pointlight" + i).GetComponent<Light>().enabled));
		game.Tap("ON");
		Assert.All(Enumerable.Range(1, 15), i => Assert.True(GameObject.Find("Pointlight" + i).GetComponent<Light>().enabled));
	}

	[Fact]
	public void HiFiPlaysAndStopsButNotWhenTired()
	{
		var game = new Game();
		// 441000 samples at 44100 Hz on one channel make a ten-second clip, so the source is still
		// playing when the test checks it.
		game.Pet.music_rock = new AudioClip("music_rock", new float[441000], 1, 44100);
		game.Pet.play = 50;
		game.Touch("hifi");
		game.Tap("ROCK");
		var hifi = GameObject.Find("HiFi2").GetComponent<AudioSource>();
		Assert.True(hifi.isPlaying);
		Assert.Same(game.Pet.music_rock, hifi.clip);
		Assert.Equal(51, game.Pet.play);
		game.Tap("STOP");
		Assert.False(hifi.isPlaying);
		// With energy at 20, the ROCK button is gone after 0.2 s and the no_en clip has been
		// started.
		game.Pet.energy = 20;
		Engine.Wait(0.2f);
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "ROCK");
		Assert.Contains("no_en", Engine.ClipsStarted);
	}

	[Fact]
	public void TvShowsItsFourPicturesAndAmuses()
	{
		var game = new Game();
		game.Pet.play = 50;
		game.Touch("tv");
		var screen = GameObject.Find("TV-ekran").GetComponent<Renderer>().material;
		Assert.Same(game.Pet.tv1, screen.mainTexture);
		// The screen shows tv1 at once, tv2 after 1 s and tv4 after 3 s in total. play rises from
		// 50 to 51 by about 4.1 s.
		Engine.Wait(1);
		Assert.Same(game.Pet.tv2, screen.mainTexture);
		Engine.Wait(2);
		Assert.Same(game.Pet.tv4, screen.mainTexture);
		Engine.Wait(1.1f);
		Assert.Equal(51, game.Pet.play);
	}

	[Fact]
	public void PianoAndDrumsPlayTheirNotes()
	{
		var game = new Game();
		game.Pet.play = 50;
		game.Pet.jump_place = 12;
		Engine.Frame();
		// In room 12 the tap at (70,680) plays re_snd. In room 13 the tap at (200,700) plays
		// p3_snd. Each note raises play by 1.
		game.TapAt(70, 680);
		Assert.Equal("re_snd", Engine.ClipsStarted.Last());
		Assert.Equal(51, game.Pet.play);
		game.Pet.jump_place = 13;
		Engine.Wait(2);
		game.TapAt(200, 700);
		Assert.Equal("p3_snd", Engine.ClipsStarted.Last());
		Assert.Equal(52, game.Pet.play);
	}

	[Fact]
	public void OtherGamesOpenTheirStorePages()
	{
		var game = new Game();
		// Each tuple gives the tag to touch, the button to tap and the store id expected in the
		// market URL.
		foreach (var (tag, button, id) in new[] { ("pc", "DOWNLOAD", "com.minonor.deadcity"), ("red_button", "DOWNLOAD", "com.minonor.redbutton"),
			("potaty_vs_shit", "Potaty vs Angry Shit", "com.quavabex.potatyshit"), ("minigame", "START", "com.potaty.city") })
		{
			game.Touch(tag);
			game.Tap(button);
			Assert.Equal("market://details?id=" + id, Engine.UrlsOpened.Last());
		}
	}

	[Fact]
	public void WallpaperIsBoughtForTheWallsAndComesBackAtStart()
	{
		var game = new Game();
		while (game.Pet.menu_close_one == 0) Engine.Frame();
		game.Touch("wallpaper3");
		// The starting money of 100 is below the price of 400, so the buy fails, money stays 100
		// and poor_en plays within 1.2 s.
		game.Tap("BUY\n400$");
		Assert.Equal(100, game.Pet.money);
		Engine.Wait(1.2f);
		Assert.Contains("poor_en", Engine.ClipsStarted);
		// With 450 money the buy succeeds and leaves 450 - 400 = 50.
		game.Pet.money = 450;
		while (game.Pet.menu_close_one == 0) Engine.Frame();
		game.Touch("wallpaper3");
		game.Tap("BUY\n400$");
		Assert.Equal(50, game.Pet.money);
		Assert.Same(game.Pet.wallpaper3, GameObject.Find("Dom-Sciana-Pokoj41").GetComponent<Renderer>().material.mainTexture);
		var again = game.Relaunch();
		// After Relaunch the wallpaper3 texture is on Dom-Sciana-Pokoj1, so the purchase is
		// restored at start.
		Assert.Same(again.Pet.wallpaper3, GameObject.Find("Dom-Sciana-Pokoj1").GetComponent<Renderer>().material.mainTexture);
	}
}
