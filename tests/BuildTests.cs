/*
 * Sets the pet's food and money, calls hack_save, and checks that PlayerPrefs and the GUI_Food and
 * GUI_Money texts now hold both values.
 */
using UnityEngine;
using Xunit;

public class BuildTests
{
	[Fact]
	public void HackSaveKeepsTheStatsAndShowsThem()
	{
		var game = new Game();
		game.Pet.food = 42;
		game.Pet.money = 77;
		game.Pet.hack_save();
		Assert.Equal(42, PlayerPrefs.GetInt("food"));
		Assert.Equal(77, PlayerPrefs.GetInt("money"));
		Assert.Equal("42", Game.Text("GUI_Food"));
		Assert.Equal("77", Game.Text("GUI_Money"));
	}
}
