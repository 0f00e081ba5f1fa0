using System;
using UnityEngine;

[System.Serializable]
public class GuiScaledPlacerAwake : UnityEngine.MonoBehaviour
{
	public float x_position;

	public float y_position;

	public int x_scale;

	public int y_scale;

	public GuiScaledPlacerAwake()
	{
	}

	public virtual void Awake()
	{
		// The product is divided by 100 in integer math, so 1080 * 33 / 100 truncates to 356
		// pixels.
		this.GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width * this.x_scale / 100, UnityEngine.Screen.height * this.y_scale / 100);
		float xPos = this.x_position / 100f;
		UnityEngine.Vector3 position = base.transform.position;
		position.x = xPos;
		base.transform.position = position;
		float yPos = this.y_position / 100f;
		UnityEngine.Vector3 position2 = base.transform.position;
		position2.y = yPos;
		base.transform.position = position2;
	}
}
