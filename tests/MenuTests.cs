/*
 * Runs the fridge, shop, medicine, cleaning, maths-class and speech menus through Game, each test
 * starting from a fresh prefs folder, and checks the pet's stats, the saved prefs, the clip names
 * started and the controls left on screen.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Looks only at clips started after the first `since` entries, so a test can ignore clips that
	/// were started before a count it took.
	/// </summary>
	static bool Started(string clip, int since = 0) => Engine.ClipsStarted.Skip(since).Contains(clip);

	[Fact]
	public void FridgeFeedsThePetOrSaysPoorOrNo()
	{
		var game = new Game();
		game.Pet.fridge_egg = 1;
		game.Touch("fridge");
		game.TapAt(48, 650);
		Assert.Equal(0, game.Pet.fridge_egg);
		// With one egg the pet eats (food 107); the second tap has no egg left, so only poor_en
		// plays and food stays at 107.
		Assert.Equal(107, game.Pet.food);
		Assert.True(Started("amamam_en"));
		game.TapAt(48, 650);
		Assert.True(Started("poor_en"));
		Assert.Equal(107, game.Pet.food);
		game.Pet.food = 130;
		Engine.Wait(0.2f);
		Assert.True(Started("no_en"));
		// Once food reaches 130 the pet refuses, and the fridge's buttons at y 600 are expected to
		// be gone.
		Assert.DoesNotContain(Engine.Controls, c => c.Kind == "Button" && c.Rect.y == 600);
	}

	[Fact]
	public void ShopSellsFoodAndMedicineToWhoCanPay()
	{
		var game = new Game();
		game.Touch("egg");
		game.Tap("BUY\n7$");
		// The button costs 7$ and money drops to 93, so the test relies on a starting purse of
		// 100.
		Assert.Equal(93, game.Pet.money);
		Assert.Equal(1, game.Pet.fridge_egg);
		Assert.Equal(1, PlayerPrefs.GetInt("fridge_egg"));
		game.Pet.money = 40;
		game.Touch("health50");
		game.Tap("BUY\n50$");
		Engine.Wait(1.2f);
		// With 40 money the 50$ medicine can't be bought, so money and health50 stay unchanged.
		Assert.Equal(40, game.Pet.money);
		Assert.Equal(0, game.Pet.health50);
		Assert.True(Started("im_en") && Started("poor_en"));
	}

	[Fact]
	public void MedicineHealsOrSaysPoorOrNo()
	{
		var game = new Game();
		game.Pet.health = 50;
		game.Pet.health25 = 1;
		game.Touch("health");
		game.Tap("1x\n+25%");
		Assert.Equal(75, game.Pet.health);
		Assert.Equal(0, game.Pet.health25);
		game.Tap("0x\n+10%");
		Assert.Equal(75, game.Pet.health);
		Assert.True(Started("im_en") && Started("health_en"));
		game.Pet.health = 100;
		// Taken before the wait, so a no_en from earlier in the test can't satisfy the check.
		int clips = Engine.ClipsStarted.Count;
		Engine.Wait(0.2f);
		Assert.True(Started("no_en", clips));
	}

	[Fact]
	public void CleaningThePooPaysAndRemovesIt()
	{
		var game = new Game();
		game.Pet.StartCoroutine(game.Pet.one_shit());
		// The one_shit coroutine needs this wait to drop the poo, and food falls to 97.
		Engine.Wait(3.6f);
		Assert.Equal(97, game.Pet.food);
		var ad = game.Pet.admob;
		game.Touch("shit");
		// The banner is hidden while the cleaning menu is open, and it shows again once another
		// object is touched.
		Assert.False(ad.bannerShown);
		game.TapAt(260, 770);
		Assert.Equal(1, game.Pet.shit);
		Assert.Equal(99, game.Pet.food);
		Assert.Equal(110, game.Pet.money);
		Assert.Null(GameObject.FindWithTag("shit"));
		game.Touch("fridge");
		Assert.True(ad.bannerShown);
	}

	[Fact]
	public void MathsClassPaysRightAnswers()
	{
		var game = new Game();
		game.Touch("matma");
		Assert.Equal("CLASS I", GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text);
		int a = game.Pet.a, b = game.Pet.b;
		game.Tap("" + (a + b));
		Assert.Equal(1, game.Pet.good_answer);
		// A right answer pays 10, taking money from 100 to 110.
		Assert.Equal(110, game.Pet.money);
		Assert.True(Started("wow_en"));
		game.Tap("" + (game.Pet.a + game.Pet.b + game.Pet.a));
		Assert.Equal(1, game.Pet.bad_answer);
		Assert.Equal(110, game.Pet.money);
		Assert.True(Started("no_en"));
		game.Pet.good_answer = 60;
		game.Tap(game.Pet.a + " + " + game.Pet.b + "\n = ");
		Assert.Equal("CLASS III", GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void TeachingAWordRecordsTheMicrophoneAndItIsSpokenAfter()
	{
		var voice = Path.Combine(Directory.CreateTempSubdirectory("voice").FullName, "voice.wav");
		Game.WriteWav(voice, 3);
		System.Environment.SetEnvironmentVariable("MOY_MICROPHONE_WAV", voice);
		var game = new Game();
		game.Touch("school");
		Engine.Wait(0.2f);
		game.Tap("TOUCH TO TEACH");
		game.Tap("I'M");
		Engine.Wait(5);
		System.Environment.SetEnvironmentVariable("MOY_MICROPHONE_WAV", null);
		var wav = File.ReadAllBytes(Path.Combine(Application.temporaryCachePath, "im.wav"));
		Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
		Assert.Equal("WAVEfmt ", System.Text.Encoding.ASCII.GetString(wav, 8, 8));
		Assert.Equal(wav.Length - 8, System.BitConverter.ToInt32(wav, 4));
		// Two seconds of 16-bit stereo at 44100 Hz is 2 × 44100 × 4 bytes of data.
		Assert.Equal(2 * 44100 * 4, System.BitConverter.ToInt32(wav, 40));
		// Frame 100 of the 44100 Hz recording maps to sample 50 of the 22050 Hz sine, scaled by
		// 32767/32768; each stereo frame takes 4 bytes, so it sits at byte 44 + 400.
		int heard = (short)(8000 * System.Math.Sin(50 * 0.1)) * 32767 / 32768;
		Assert.InRange(System.BitConverter.ToInt16(wav, 44 + 100 * 4), heard - 1, heard + 1);
		Assert.False(game.Pet.can_speak);
		game.Tap("WOW");
		Engine.Wait(0.2f);
		Assert.True(game.Pet.can_speak);
		Engine.Wait(5);
		game.Pet.money = 0;
		game.Touch("egg");
		game.Tap("BUY\n7$");
		Assert.True(Started("im.wav"));
		Assert.Contains(GameObject.Find("Jezyk").transform.localScale.y, new[] { 0.1906909f, 0.10487f });
	}

	[Fact]
	public void ItSaysSomethingAtRandomOnceTaught()
	{
		var dir = Directory.CreateTempSubdirectory("moy").FullName;
		Directory.CreateDirectory(Path.Combine(dir, "cache"));
		// An im.wav already in the cache is enough for the pet to start with can_speak set, even
		// though the file is empty.
		File.WriteAllBytes(Path.Combine(dir, "cache", "im.wav"), new byte[0]);
		var game = new Game(dir);
		Assert.True(game.Pet.can_speak);
		game.Touch("say");
		Engine.Wait(1.2f);
		Assert.True(Started("im_en") && (Started("hungry_en") || Started("boring_en") || Started("sick_en")) || Started("youare_en") && Started("stupid_en"));
	}
}
