/*
 * Rescales this GUITexture's pixel inset from a reference screen of x by y pixels to the real
 * screen size.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GuiPixelInsetFitter : UnityEngine.MonoBehaviour
{
	public int x;

	public int y;

	public GuiPixelInsetFitter()
	{
		this.x = 320;
		this.y = 480;
	}

	public virtual void Start()
	{
		// Each ratio is the reference size divided by the current inset value. Dividing the screen
		// size by it scales the inset in proportion. For example, a reference width of 320 with an
		// inset width of 160 gives a ratio of 2, so a 640-wide screen gets width 320.
		float xRatio = this.x / this.GetComponent<UnityEngine.GUITexture>().pixelInset.x;
		float yRatio = this.y / this.GetComponent<UnityEngine.GUITexture>().pixelInset.y;
		float widthRatio = this.x / this.GetComponent<UnityEngine.GUITexture>().pixelInset.width;
		float heightRatio = this.y / this.GetComponent<UnityEngine.GUITexture>().pixelInset.height;
		if (UnityEngine.Screen.height < UnityEngine.Screen.width)
		{
			// In landscape, the doubled ratio halves the width.
			widthRatio *= 2f;
		}
		this.GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / xRatio, UnityEngine.Screen.height / yRatio, UnityEngine.Screen.width / widthRatio, UnityEngine.Screen.height / heightRatio);
	}

	/// <summary>
	/// Main replaces the reference size with 480 by 800.
	/// </summary>
	public virtual void Main()
	{
		this.x = 480;
		this.y = 800;
	}
}
