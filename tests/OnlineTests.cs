/*
 * Checks how Game behaves with and without a local scores server. A launch with the server sets
 * internet to 1 and puts the saved name and money into poul_save. A launch without it leaves
 * internet at 0 and poul_save empty. The magic box needs the server, and it pays out only once a
 * day.
 */
using UnityEngine;
using Xunit;

public class OnlineTests
{
	/// <summary>
	/// Port 0 lets the operating system pick a free port, so the URL is built from the port the
	/// listener actually got.
	/// </summary>
	static string Server() => "http://127.0.0.1:" + ((System.Net.IPEndPoint)ScoresServer.Start(0).LocalEndpoint).Port;

	[Fact]
	public void LaunchPostsThePetAndShowsTheScores()
	{
		var first = new Game();
		PlayerPrefs.SetString("pou_name", "Kluska");
		first.Pet.money = 321;
		first.Pet.hack_save();
		PlayerPrefs.Save();
		// Reusing the first game's directory means the second launch sees the saved name Kluska
		// and money 321.
		var game = new Game(first.Dir, Server());
		Assert.Equal(1, game.Pet.internet);
		Assert.Contains("Kluska, 321, 1, 0", Game.Text("poul_save"));
	}

	[Fact]
	public void WithoutInternetTheScoresAreLeftAlone()
	{
		var game = new Game();
		Engine.Wait(0.2f);
		Assert.Equal(0, game.Pet.internet);
		Assert.Equal("", Game.Text("poul_save"));
	}

	[Fact]
	public void MagicBoxGivesOnePrizeADayAndNeedsInternet()
	{
		var offline = new Game();
		offline.Touch("magic_box");
		Assert.Equal(offline.Pet.INTERNET_NEED, offline.Pet.message);

		var game = new Game(null, Server());
		game.Touch("magic_box");
		Assert.StartsWith("+", game.Pet.message);
		Assert.Null(GameObject.FindWithTag("magic_box"));
		// The day of the month stored in wczoraj_magic_box is what makes the second touch answer
		// ONLY_ONCE_DAY.
		Assert.Equal(System.DateTime.Now.Day, PlayerPrefs.GetInt("wczoraj_magic_box"));
		game.Touch("magic_box");
		Assert.Equal(game.Pet.ONLY_ONCE_DAY, game.Pet.message);
	}
}
