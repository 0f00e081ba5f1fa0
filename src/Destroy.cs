/*
 * Main destroys this object after time_to_destroy seconds; the int is widened to float.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Destroy : UnityEngine.MonoBehaviour
{
	public int time_to_destroy;

	public Destroy()
	{
	}

	public virtual void Main()
	{
		UnityEngine.Object.Destroy(this.gameObject, this.time_to_destroy);
	}
}
