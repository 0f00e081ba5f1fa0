/*
 * Checks the secret menu, which opens when the password is "admin". Each category button shows its
 * own sub-buttons, and tapping one changes a pet field, a PlayerPrefs value, the camera, the
 * cooler, the fonts, the FPS display, the ads or the screen resolution.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SecretTests
{
	[Fact]
	public void SecretMenuOpensOnlyForAdmin()
	{
		var game = new Game();
		game.Touch("secret");
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "POINTS");
		game.Pet.pou_password = "admin";
		game.Touch("secret");
		Assert.Contains(Engine.Controls, c => c.Text == "POINTS");
		// Touching any other object closes the menu, which sets menu_secret to the string "null".
		game.Touch("fridge");
		Assert.Equal("null", game.Pet.menu_secret);
	}

	[Fact]
	public void SecretMenuChangesWhatEachButtonNames()
	{
		var game = new Game();
		game.Pet.pou_password = "admin";
		game.Pet.message = "";
		game.Touch("secret");
		game.Tap("POINTS");
		// From the starting 100, FOOD- brings food to 90 and MONEY+ brings the stored money to
		// 200.
		game.Tap("FOOD-");
		game.Tap("MONEY+");
		Assert.Equal(90, game.Pet.food);
		Assert.Equal(200, PlayerPrefs.GetInt("money"));
		game.Tap("DELAY");
		game.Tap("0.300");
		Assert.Equal(0.3f, game.Pet.wait_collision);
		game.Tap("CAMERA");
		game.Tap("25m");
		Assert.Equal(25, Camera.main.farClipPlane);
		game.Tap("COOL");
		game.Tap("OFF\nCOOL");
		Assert.False(GameObject.Find("Cooler").active);
		game.Tap("FONTS");
		game.Tap("F30");
		Assert.Same(game.Pet.Font30, GameObject.Find("GUI_Day").GetComponent<GUIText>().font);
		game.Tap("FPS");
		game.Tap("FPS\nOFF");
		Assert.False(game.Pet.FPS.active || game.Pet.FPS2.active);
		game.Tap("BACK");
		game.Tap("ADS");
		game.Tap("Ads\nShow");
		Assert.True(game.Pet.admob.bannerShown);
		game.Tap("BACK");
		game.Tap("TIME");
		Assert.Contains(Engine.Controls, c => c.Text.StartsWith("install "));
		game.Tap("BACK");
		game.Tap("RESOL");
		// Picking 720x1280 sets the resolution and reloads level 3.
		game.Tap("720x1280");
		Assert.Equal((720, 1280), (Screen.width, Screen.height));
		Assert.Equal(3, Engine.LevelsLoaded.Last());
		game.Tap("BACK");
		game.Tap("HIDE");
		// HIDE clears menu_secret_kind to an empty string.
		Assert.Equal("", game.Pet.menu_secret_kind);
	}
}
