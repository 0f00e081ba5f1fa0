/*
 * Every 0.9 seconds, reads the x position of POU and switches each area object on or off. An area
 * is active only while x lies strictly inside its own open range. Update starts the run_more
 * coroutine every frame, and the run_one flag lets only one pass do the work at a time.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Cooling : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject POU;

	public UnityEngine.GameObject house;

	public UnityEngine.GameObject boisko;

	public UnityEngine.GameObject plaza1;

	public UnityEngine.GameObject plaza2;

	public UnityEngine.GameObject lizaki;

	public UnityEngine.GameObject shool;

	public UnityEngine.GameObject shop;

	public UnityEngine.GameObject las;

	public UnityEngine.GameObject dynia;

	public float x;

	public int wlaczone;

	public bool run_one;

	public Cooling()
	{
		this.wlaczone = 1;
		this.run_one = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// While a pass is waiting, run_one is false, so the coroutines started on later frames end
		// at once, and a check still runs about every 0.9 seconds.
		base.StartCoroutine(this.run_more());
	}

	public virtual IEnumerator run_more()
	{
		// run_one is cleared before the wait and set again only after all the toggles, so passes
		// never overlap.
		if (this.run_one)
		{
			this.run_one = false;
			yield return new UnityEngine.WaitForSeconds(0.9f);
			this.x = this.POU.transform.position.x;
			// Each test is an open interval, and the ranges overlap. For example, x = -10 turns on
			// house (-19 to 19) and boisko (-20 to -5), but turns off plaza1 (-40 to -12). At an
			// endpoint such as x = 19, house is turned off.
			if (!(this.x <= -19) && !(this.x >= 19))
			{
				this.house.SetActiveRecursively(true);
			}
			else
			{
				this.house.SetActiveRecursively(false);
			}
			if (!(this.x <= -20) && !(this.x >= -5))
			{
				this.boisko.SetActiveRecursively(true);
			}
			else
			{
				this.boisko.SetActiveRecursively(false);
			}
			if (!(this.x <= -40) && !(this.x >= -12))
			{
				this.plaza1.SetActiveRecursively(true);
			}
			else
			{
				this.plaza1.SetActiveRecursively(false);
			}
			if (!(this.x <= -50) && !(this.x >= -20))
			{
				this.plaza2.SetActiveRecursively(true);
			}
			else
			{
				this.plaza2.SetActiveRecursively(false);
			}
			if (!(this.x <= -60) && !(this.x >= -40))
			{
				this.lizaki.SetActiveRecursively(true);
			}
			else
			{
				this.lizaki.SetActiveRecursively(false);
			}
			if (!(this.x <= 15) && !(this.x >= 40))
			{
				this.shool.SetActiveRecursively(true);
			}
			else
			{
				this.shool.SetActiveRecursively(false);
			}
			if (!(this.x <= 40) && !(this.x >= 80))
			{
				this.shop.SetActiveRecursively(true);
			}
			else
			{
				this.shop.SetActiveRecursively(false);
			}
			if (!(this.x <= 60) && !(this.x >= 110))
			{
				this.las.SetActiveRecursively(true);
			}
			else
			{
				this.las.SetActiveRecursively(false);
			}
			if (!(this.x <= 100) && !(this.x >= 125))
			{
				this.dynia.SetActiveRecursively(true);
			}
			else
			{
				this.dynia.SetActiveRecursively(false);
			}
			// Setting the flag again here lets the coroutine started on the next frame run a new
			// check.
			this.run_one = true;
		}
	}
}
