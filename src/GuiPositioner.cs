using System;
using UnityEngine;

[System.Serializable]
public class GuiPositioner : UnityEngine.MonoBehaviour
{
	public float x_position;

	public float y_position;

	public GuiPositioner()
	{
	}

	public virtual void Start()
	{
		// Percentages are stored as fractions, so 50 becomes 0.5; z is left unchanged.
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
