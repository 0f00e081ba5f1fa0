/*
 * Checks what a launch restores from PlayerPrefs: a fresh pet at 100 with day 00, the run counter,
 * and stat losses for the hours since TimeStop, clamped at 0. It also checks that fonts and icon
 * sizes follow the screen height.
 */
using System;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstLaunchIsANewPetAndTheNextRestoresItLessTheHoursAway()
	{
		var game = new Game();
		foreach (var bar in new[] { "GUI_Food", "GUI_Health", "GUI_Play", "GUI_Energy", "GUI_Money" }) Assert.Equal("100", Game.Text(bar));
		Assert.Equal("00", Game.Text("GUI_Day"));
		Assert.Equal(1, game.Pet.game_run);
		game.Pet.food = 80;
		game.Pet.money = 55;
		game.Pet.hack_save();
		// A gap of 3 h 05 min counts as 3 whole hours. Food drops 80 -> 77 and health 100 -> 97,
		// while money stays 55.
		PlayerPrefs.SetString("TimeStop", DateTime.Now.AddHours(-3).AddMinutes(-5).ToString());
		PlayerPrefs.Save();

		var again = game.Relaunch();
		Assert.Equal(3, again.Pet.foodlost);
		Assert.Equal(77, again.Pet.food);
		Assert.Equal(97, again.Pet.health);
		Assert.Equal(55, again.Pet.money);
		Assert.Equal(2, again.Pet.game_run);
		Assert.Equal("77", Game.Text("GUI_Food"));
		Assert.Equal("English", again.Pet.LANGUAGE);
		// A second relaunch straight after still gives food 77, so the hours are not taken off
		// again.
		Assert.Equal(77, again.Relaunch().Pet.food);
	}

	[Fact]
	public void HoursAwayNeverTakeTheStatsBelowZero()
	{
		var game = new Game();
		// Ten days away would take more than 100 from each stat, but food and energy stop at 0.
		PlayerPrefs.SetString("TimeStop", DateTime.Now.AddDays(-10).ToString());
		PlayerPrefs.Save();
		var again = game.Relaunch();
		Assert.Equal(0, again.Pet.food);
		Assert.Equal("0", Game.Text("GUI_Energy"));
	}

	[Fact]
	public void FontsAndIconsFitTheScreenHeight()
	{
		var game = new Game();
		Assert.Same(game.Pet.Font24, game.Pet.Butt_Potaty.font);
		Assert.Equal(56, GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset.width);
		// At 1080x1920, Fonts and GUI_Scale switch to Font38 and make the calendar icon 134 pixels
		// high. At the starting size the icon is 56 wide.
		Screen.SetResolution(1080, 1920, true);
		game.Pet.Fonts();
		game.Pet.GUI_Scale();
		Assert.Same(game.Pet.Font38, GameObject.Find("GUI_Money").GetComponent<GUIText>().font);
		Assert.Equal(134, GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset.height);
	}
}
