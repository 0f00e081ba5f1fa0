/*
 * Sizes and places this GUITexture like the portrait-aware square placer, but in Start. On screens
 * wider than 900 pixels, it also moves the texture down by FHD_move.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GuiFhdAdjustedPlacer : UnityEngine.MonoBehaviour
{
	public float x_position;

	public float y_position;

	public int x_scale;

	public int y_scale;

	public float y_detector;

	public float FHD_move;

	public GuiFhdAdjustedPlacer()
	{
	}

	public virtual void Start()
	{
		if (UnityEngine.Screen.width > 900)
		{
			// This uses float math: a width of 1080 gives 1080 * 0.002 / 64 = 0.03375, which is
			// subtracted from y.
			this.FHD_move = UnityEngine.Screen.width * 0.002f / 64f;
		}
		if (UnityEngine.Screen.width < UnityEngine.Screen.height)
		{
			this.y_detector = UnityEngine.Screen.height * 90 / 20000;
		}
		// The square side comes from x_scale alone, in integer math, for example 200 pixels for
		// 1080 + 1920 at x_scale 10.
		this.GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0f, 0f, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * this.x_scale / 100, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * this.x_scale / 100);
		float xPos = this.x_position / 100f;
		UnityEngine.Vector3 position = base.transform.position;
		position.x = xPos;
		base.transform.position = position;
		// The final y is the percent position, plus the portrait lift, minus the wide-screen
		// shift.
		float yPos = this.y_position / 100f + this.y_detector / 100f - this.FHD_move;
		UnityEngine.Vector3 position2 = base.transform.position;
		position2.y = yPos;
		base.transform.position = position2;
	}
}
