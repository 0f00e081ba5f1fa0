/*
 * Runs the pet's living loop and world interactions in simulated time with Engine.Wait and Frame.
 * It covers saving on Escape and restoring on relaunch, stat decay and animations, levelling on a
 * new day, pick-ups, the bed and deckchair, the football goal, falling out of the world, the
 * banner cycle and the one-off Potatycopter offer. Most checks read pet fields, PlayerPrefs keys
 * and Engine's logs of started clips and opened URLs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests
{
	[Fact]
	public void EscapeSavesAndQuitsAndTheNextLaunchIsWhereItLeft()
	{
		var game = new Game();
		game.Pet.Pou.position = new Vector3(3, 1, 4);
		game.Pet.energy = 50;
		game.Touch("bed");
		Engine.PressKey(KeyCode.Escape);
		// Escape does not quit on the next frame but by 0.6 s. By then Pou_x, puniam and a
		// TimeStop within 5 s of now are saved.
		Engine.Frame();
		Assert.False(Engine.Quit);
		Engine.Wait(0.6f);
		Assert.True(Engine.Quit);
		Assert.Equal(3, PlayerPrefs.GetFloat("Pou_x"));
		Assert.Equal(1, PlayerPrefs.GetInt("puniam"));
		Assert.True((DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("TimeStop"))).TotalSeconds < 5);
		var again = game.Relaunch();
		Assert.Equal(new Vector3(3, 1, 4), again.Pet.Pou.position);
		Assert.Equal(1, again.Pet.puniam);
	}

	[Fact]
	public void LivingLoopKeepsThePetInShape()
	{
		// A temp directory with half-second im, hungry and no wavs under cache gives the pet its
		// voice files.
		var dir = Directory.CreateTempSubdirectory("moy").FullName;
		Directory.CreateDirectory(Path.Combine(dir, "cache"));
		foreach (var word in new[] { "im", "hungry", "no" }) Game.WriteWav(Path.Combine(dir, "cache", word + ".wav"), 0.5f);
		var game = new Game(dir);
		// Food starts above the 100 cap. Within 0.6 s it falls from 150 to 130, no.wav plays and
		// the belly scale is 1.5.
		game.Pet.food = 150;
		Engine.Wait(0.6f);
		Assert.Equal(130, game.Pet.food);
		Assert.Contains("no.wav", Engine.ClipsStarted);
		Assert.Equal(1.5f, game.Pet.Brzuch.transform.localScale.x);
		// With food 10 and health 15, the belly shrinks to 1.15 and Termometr is shown.
		game.Pet.food = 10;
		game.Pet.health = 15;
		Engine.Wait(0.6f);
		Assert.Equal(1.15f, game.Pet.Brzuch.transform.localScale.x);
		Assert.True(game.Pet.Termometr.GetComponent<Renderer>().enabled);
		// Over 30 frames the food bar's height takes both 5 and 56, so it changes from frame to
		// frame.
		var heights = Enumerable.Range(0, 30).Select(i => { Engine.Frame(); return game.Pet.GUI_Food.GetComponent<GUITexture>().pixelInset.height; }).ToList();
		Assert.Contains(5f, heights);
		Assert.Contains(56f, heights);
		// Over 120 frames the eye scale takes both 0.1324217 and 0.34, and Lzy is shown.
		var eyes = Enumerable.Range(0, 120).Select(i => { Engine.Frame(); return game.Pet.Oko1.transform.localScale.y; }).ToList();
		Assert.Contains(0.1324217f, eyes);
		Assert.Contains(0.34f, eyes);
		Assert.True(game.Pet.Lzy.GetComponent<Renderer>().enabled);
		// 52 more seconds of low food lead to hungry.wav and time_carre_pou 1.
		Engine.Wait(52);
		Assert.Contains("hungry.wav", Engine.ClipsStarted);
		Assert.Equal(1, game.Pet.time_carre_pou);
		game.Pet.food = 100;
		// After 125 s with food at 100, an object tagged shit exists and food has dropped.
		Engine.Wait(125);
		Assert.NotNull(GameObject.FindWithTag("shit"));
		Assert.True(game.Pet.food < 100);
	}

	[Fact]
	public void ANewDayWithAllStatsHighGivesALevel()
	{
		var game = new Game();
		Assert.Equal(1, game.Pet.level);
		var wall2 = new GameObject("wall2") { tag = "need_level_2" };
		var wall3 = new GameObject("wall3") { tag = "need_level_3" };
		// wczoraj 0 makes the next check treat it as a new day. play 90 gives no level, but play
		// 100 raises the level to 2.
		game.Pet.wczoraj = 0;
		game.Pet.play = 90;
		Engine.Wait(0.3f);
		Assert.Equal(1, game.Pet.level);
		game.Pet.play = 100;
		Engine.Wait(0.3f);
		Assert.Equal(2, game.Pet.level);
		Assert.Equal("+1 LEVEL", game.Pet.message);
		// The level-up removes the need_level_2 object and keeps need_level_3. A second wait of 1
		// s does not add another level.
		Assert.Equal(2, Engine.ClipsStarted.Count(c => c == "bell"));
		Assert.False(wall2);
		Assert.True(wall3);
		Engine.Wait(1);
		Assert.Equal(2, game.Pet.level);
	}

	[Fact]
	public void PickUpsChangeTheStatsAndGo()
	{
		var game = new Game();
		game.Pet.play = 20; game.Pet.health = 50; game.Pet.food = 50;
		// Pick makes an object with the given tag, touches it, then checks the change in money,
		// play, health and food, and whether the object was removed.
		void Pick(string tag, int money, int play, int health, int food, bool gone = true)
		{
			var before = (game.Pet.money, game.Pet.play, game.Pet.health, game.Pet.food);
			var thing = new GameObject(tag) { tag = tag };
			game.Touch(tag);
			Assert.Equal((before.money + money, before.play + play, before.health + health, before.food + food), (game.Pet.money, game.Pet.play, game.Pet.health, game.Pet.food));
			Assert.Equal(gone, !thing);
		}
		Pick("money", 7, 5, 0, 0);
		Assert.Contains("money_en", Engine.ClipsStarted);
		Pick("perla", 25, 10, 0, 0);
		Pick("dynia", 11, 7, 0, 0);
		Pick("kapusta", 12, 0, 1, 0);
		Pick("krecik", 6, 8, 0, 0);
		Pick("Food", 0, 0, 0, 1);
		// Food2 costs 40 money for 20 food and stays in the world.
		Pick("Food2", -40, 0, 0, 20, false);
		int money = game.Pet.money;
		// Two touches of Food2 one frame apart cost 40 in total.
		Scene.Touch(game.Pet, "Food2");
		Engine.Frame();
		game.Touch("Food2");
		Assert.Equal(money - 40, game.Pet.money);
		Pick("Play", 0, 1, 0, 0);
		Pick("basen", 0, 1, 0, 0, false);
		// The money pick-up set find_coin and the krecik pick-up set krecik_found.
		Assert.Equal((1, 1), (game.Pet.find_coin, game.Pet.krecik_found));
		game.Pet.money = 40;
		// With exactly 40 money, touching Food2 changes nothing.
		Pick("Food2", 0, 0, 0, 0, false);
		game.Touch("need_level_5");
		Assert.Equal("I NEED LEVEL 5", game.Pet.message);
		// The I NEED LEVEL 5 message clears within 6 s.
		Engine.Wait(6);
		Assert.Equal("", game.Pet.message);
	}

	[Fact]
	public void BedRestsOnceEveryFiveSecondsAndTheDeckchairClosesTheEyes()
	{
		var game = new Game();
		game.Pet.energy = 50;
		game.Touch("bed");
		// Two touches in a row add only 1 energy. Another +1 comes after 5 s.
		game.Touch("bed");
		Assert.Equal(51, game.Pet.energy);
		Assert.True(game.Pet.Zzz.GetComponent<Renderer>().enabled);
		Assert.Equal(1, game.Pet.puniam);
		Engine.Wait(5);
		game.Touch("bed");
		Assert.Equal(52, game.Pet.energy);
		game.Touch("fridge");
		Assert.False(game.Pet.Zzz.GetComponent<Renderer>().enabled);
		Assert.Equal(0, game.Pet.puniam);
		game.Pet.energy = 100;
		game.Touch("bed");
		// At full energy of 100 the bed plays no_en.
		Assert.Contains("no_en", Engine.ClipsStarted);
		game.Pet.energy = 50; game.Pet.play = 50;
		// After 7 s the deckchair sets the eye scale to 0.088487 and adds 1 to energy and to play.
		Engine.Wait(7);
		Scene.Touch(game.Pet, "lezak");
		Assert.Equal(0.088487f, game.Pet.Oko1.transform.localScale.y);
		Assert.Equal((51, 51), (game.Pet.energy, game.Pet.play));
	}

	[Fact]
	public void BallIsKickedWhenNearAndScoresInTheGoal()
	{
		var game = new Game();
		game.Pet.play = 50;
		var ball = game.Pet.ball;
		ball.position = new Vector3(0, 0, 1);
		// With the ball 1 unit from Pou, a touch kicks it along z at ball_kick and raises play
		// from 50 to 53.
		Engine.Wait(0.2f);
		game.Touch("fridge");
		Assert.Equal(new Vector3(0, 0, game.Pet.ball_kick), ball.GetComponent<Rigidbody>().velocity);
		Assert.Contains("basket_sound", Engine.ClipsStarted);
		Assert.Equal(53, game.Pet.play);
		game.Pet.energy = 20;
		// At energy 20 the kick velocity is unchanged and no_en plays.
		game.Touch("fridge");
		Assert.Equal(game.Pet.ball_kick, ball.GetComponent<Rigidbody>().velocity.z);
		Assert.Contains("no_en", Engine.ClipsStarted);
		// A ball at z 0 counts as a goal: money 100 -> 107, goal_scores 1, and the ball is moved
		// back to z between 9 and 10.
		ball.position = new Vector3(0, 0, 0);
		Engine.Wait(0.2f);
		Assert.Equal((107, 1), (game.Pet.money, game.Pet.goal_scores));
		Assert.Equal("1", GameObject.Find("Goal_scores").GetComponent<TextMesh>().text);
		Assert.InRange(ball.position.z, 9, 10);
	}

	[Fact]
	public void FallingOutKillsThePetAndBringsItBack()
	{
		var game = new Game();
		// Below y -11 the pet ends with health 0 at (2,0,3) and plays oops, youare and stupid in
		// order.
		game.Pet.Pou.position = new Vector3(0, -11, 0);
		Engine.Wait(5);
		Assert.Equal(new Vector3(2, 0, 3), game.Pet.Pou.position);
		Assert.Equal(0, game.Pet.health);
		Assert.Equal(new[] { "oops_en", "youare_en", "stupid_en" }, Engine.ClipsStarted.Where(c => c.EndsWith("_en")).Take(3));
	}

	[Fact]
	public void BannerHidesForAMinuteThenShowsForFiveSeconds()
	{
		var game = new Game();
		Assert.False(game.Pet.admob.bannerShown);
		// The banner is hidden for the first 60 s and shown for 5 s after that.
		Engine.Wait(61);
		Assert.True(game.Pet.admob.bannerShown);
		Engine.Wait(5);
		Assert.False(game.Pet.admob.bannerShown);
	}

	[Fact]
	public void PotatycopterIsOfferedOnceAMinuteAfterTheFirstLaunch()
	{
		var game = new Game();
		// The store link opens at 60 s. After Relaunch it is not opened again within 61 s.
		Engine.Wait(59.5f);
		Assert.Empty(Engine.UrlsOpened);
		Engine.Wait(0.5f);
		Assert.Equal(new[] { "market://details?id=com.Potatycopter" }, Engine.UrlsOpened);
		game.Relaunch();
		Engine.Wait(61);
		Assert.Empty(Engine.UrlsOpened);
	}
}
