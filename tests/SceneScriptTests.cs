/*
 * Attaches the scene scripts to GameObjects and checks their effect after a set number of frames
 * or seconds. The scripts covered are Cooling, Dynia, BasketballBouncer with Gola, Destroy, the
 * FPS counter and the GUI placers. The GUI checks depend on screen size: some components size and
 * place textures from the current screen, and others resize after Screen.SetResolution.
 */
using UnityEngine;
using Xunit;

public class SceneScriptTests
{
	[Fact]
	public void CoolingShowsOnlyTheAreasNearPou()
	{
		var game = new Game();
		var cooling = GameObject.Find("Cooler").GetComponent<Cooling>();
		// At the start Pou is near the house, so after 1 s only house is active. Moving Pou to x
		// -10 activates boisko as well, while plaza1 and shop stay inactive.
		Engine.Wait(1);
		Assert.True(cooling.house.active);
		Assert.False(cooling.boisko.active);
		game.Pet.Pou.position = new Vector3(-10, 0, 0);
		Engine.Wait(1);
		Assert.True(cooling.boisko.active && cooling.house.active);
		Assert.False(cooling.plaza1.active || cooling.shop.active);
	}

	[Fact]
	public void PumpkinWalksAtPouAndBothResetWhenClose()
	{
		var game = new Game();
		var pou = game.Pet.Pou;
		pou.position = new Vector3(105, 0, 0);
		// Dynia is given Pou as its Player and starts 5 units to Pou's right. After 1 s it has
		// moved to somewhere between x 105 and 109.
		var dynia = new GameObject("Dynia").AddComponent<Dynia>(d => d.Player = pou);
		dynia.transform.position = new Vector3(110, 0, 0);
		Engine.Wait(1);
		Assert.InRange(dynia.transform.position.x, 105, 109);
		// The loop runs at most 200 frames, stopping once Pou's x reaches 101.2486. At that point
		// Pou and the pumpkin are both at fixed reset positions.
		for (int i = 0; i < 200 && pou.position.x != 101.2486f; i++) Engine.Frame();
		Assert.Equal(new Vector3(101.2486f, -2.2f, 3.073152f), pou.position);
		Assert.Equal(new Vector3(117.516f, -3f, 7.717572f), dynia.transform.position);
	}

	[Fact]
	public void BasketballBouncesAndScoresForGola()
	{
		var game = new Game();
		var hoop = new GameObject("Hoop");
		hoop.AddComponent<BasketballBouncer>();
		var gola = hoop.AddComponent<Gola>();
		var basketball = new GameObject("Basketball") { tag = "Basketball" };
		// Only the object tagged Basketball counts: the ball's velocity becomes (0,2,0), Gola's
		// money becomes 5 and GUI_Money shows gh5. The untagged hit adds nothing.
		Engine.Hit(hoop, basketball);
		Engine.Hit(hoop, new GameObject("other"));
		Assert.Equal(Vector3.up * 2, GameObject.Find("Ball").GetComponent<Rigidbody>().velocity);
		Assert.Equal(5, gola.money);
		Assert.Equal("gh5", Game.Text("GUI_Money"));
	}

	[Fact]
	public void DestroyRemovesItsObjectInTime()
	{
		var game = new Game();
		var thing = new GameObject("Thing");
		thing.AddComponent<Destroy>(d => d.time_to_destroy = 2);
		// Destroy with time_to_destroy 2 keeps the object alive at 1.9 s and removes it by 2.1 s.
		Engine.Wait(1.9f);
		Assert.True(thing);
		Engine.Wait(0.2f);
		Assert.False(thing);
	}

	[Fact]
	public void FpsCounterWritesTheFrameRate()
	{
		var game = new Game();
		// After 0.6 s the FPS text reads 20.
		Engine.Wait(0.6f);
		Assert.Equal("FPS: 20", Game.Text("FPS"));
	}

	[Fact]
	public void GuiPlacersSizeAndPlaceTheirTextureFromTheScreen()
	{
		var game = new Game();
		// The scales are percentages of the screen and the positions are percentages of the
		// viewport. x_position 50 gives x 0.5, and the inset comes out 48 by 40.
		var scaled = new GameObject("a").AddComponent<GuiScaledPlacer>(p => { p.x_scale = 10; p.y_scale = 5; p.x_position = 50; p.y_position = 20; });
		Assert.Equal(new Rect(0, 0, 48, 40), scaled.GetComponent<GUITexture>().pixelInset);
		Assert.Equal(new Vector3(0.5f, 0.2f, 0), scaled.transform.position);
		var detector = new GameObject("b").AddComponent<GuiDetectorPlacer>(p => { p.x_scale = 10; p.y_position = 20; });
		Assert.Equal(3, detector.y_detector);
		Assert.Equal(85, detector.GetComponent<GUITexture>().pixelInset.width);
		// Doubling the resolution to 960x1600 doubles the fitted inset, from (48,80,96,160) to
		// (96,160,192,320).
		Screen.SetResolution(960, 1600, true);
		var fitted = new GameObject("c");
		fitted.AddComponent<GUITexture>().pixelInset = new Rect(48, 80, 96, 160);
		fitted.AddComponent<GuiPixelInsetFitter>();
		var positioner = new GameObject("d").AddComponent<GuiPositioner>(p => p.x_position = 30);
		var fhd = new GameObject("e").AddComponent<GuiFhdAdjustedPlacer>(p => p.y_position = 50);
		Engine.Frame();
		Assert.Equal(new Rect(96, 160, 192, 320), fitted.GetComponent<GUITexture>().pixelInset);
		Assert.Equal(0.3f, positioner.transform.position.x);
		// The expected value is 0.5 + 0.07 - 960 * 0.002 / 64 = 0.5 + 0.07 - 0.03 = 0.54, compared
		// to four decimal places.
		Assert.Equal(0.5f + 0.07f - 960 * 0.002f / 64, fhd.transform.position.y, 4);
	}
}
