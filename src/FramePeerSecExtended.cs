/*
 * Shows the average frames per second on this object's GUIText, refreshed every updateInterval
 * seconds. It disables itself if there is no GUIText.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class FramePeerSecExtended : UnityEngine.MonoBehaviour
{
	public float updateInterval;

	private float accum;

	private int frames;

	private float timeleft;

	public FramePeerSecExtended()
	{
		this.updateInterval = 0.5f;
	}

	public virtual void Start()
	{
		if (!this.GetComponent<UnityEngine.GUIText>())
		{
			UnityEngine.MonoBehaviour.print("FramesPerSecond needs a GUIText component!");
			this.enabled = false;
		}
		else
		{
			this.timeleft = this.updateInterval;
		}
	}

	public virtual void Update()
	{
		this.timeleft -= UnityEngine.Time.deltaTime;
		// Each frame adds its own rate. For example, 30 frames at deltaTime 1/60 with timeScale 1
		// add up to 1800, which averages to "FPS: 60".
		this.accum += UnityEngine.Time.timeScale / UnityEngine.Time.deltaTime;
		this.frames++;
		if (!(this.timeleft > 0f))
		{
			this.GetComponent<UnityEngine.GUIText>().text = RuntimeServices.op_Addition("FPS: ", (this.accum / this.frames).ToString("f0"));
			// The timer and the sums are reset together, so each reading covers only the last
			// interval.
			this.timeleft = this.updateInterval;
			this.accum = 0f;
			this.frames = 0;
		}
	}
}
