/*
 * Taps the point (100, 160) three times: the camera first moves to Cam2 with a field of view of
 * 75, then widens to 100, then returns to Cam1.
 */
using UnityEngine;
using Xunit;

public class ExampleTests
{
	[Fact]
	public void CameraButtonMovesTheCameraToCam2()
	{
		var game = new Game();
		GameObject.Find("Cam2").transform.position = new Vector3(1, 2, 3);
		game.TapAt(100, 160);
		Engine.Wait(0.3f);
		Assert.Equal(2, game.Pet.cam);
		Assert.Equal(new Vector3(1, 2, 3), Camera.main.transform.position);
		Assert.Equal(75, Camera.main.fieldOfView);
		game.TapAt(100, 160);
		Engine.Wait(0.3f);
		Assert.Equal(100, Camera.main.fieldOfView);
		game.TapAt(100, 160);
		Engine.Wait(0.3f);
		Assert.Equal(1, game.Pet.cam);
		Assert.Equal(GameObject.Find("Cam1").transform.position, Camera.main.transform.position);
	}
}
