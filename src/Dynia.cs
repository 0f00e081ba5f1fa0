/*
 * Moves this object toward the object tagged "pou" once it comes within activate units. It turns
 * gradually toward the target and walks forward at moveSpeed. On contact, it sends Player and
 * itself back to fixed positions.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Dynia : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Shit1;

	public UnityEngine.Transform Player;

	public bool one;

	public UnityEngine.Transform target;

	public float activate;

	public float moveSpeed;

	public float rotationSpeed;

	public UnityEngine.Vector4 color;

	public UnityEngine.Transform myTransform;

	public int activate_far;

	public Dynia()
	{
		this.one = true;
		this.activate = 20f;
		this.moveSpeed = 1.5f;
		this.rotationSpeed = 1.5f;
		this.activate_far = 5;
	}

	public virtual void Awake()
	{
		this.myTransform = base.transform;
	}

	public virtual void Start()
	{
		// The target is looked up by tag once, at Start, so a "pou" object must already exist
		// then.
		this.target = UnityEngine.GameObject.FindWithTag("pou").transform;
	}

	public virtual void Update()
	{
		this.Idzie();
	}

	public virtual void Idzie()
	{
		// This runs before the distance check each frame: whenever x falls below 102, the object
		// snaps back to its start point.
		if (!(base.transform.position.x >= 102))
		{
			base.transform.position = new UnityEngine.Vector3(117.516f, -3.699228f, 7.717572f);
		}
		float distance = UnityEngine.Vector3.Distance(this.target.position, this.myTransform.position);
		// With activate = 20, a distance of 25 does nothing, and a distance of 10 chases.
		if (!(distance >= this.activate))
		{
			// A distance under 1.65 counts as a catch, and both objects are moved back to their
			// start points.
			if (!(distance >= 1.65f))
			{
				this.Player.transform.position = new UnityEngine.Vector3(101.2486f, -2.2f, 3.073152f);
				base.transform.position = new UnityEngine.Vector3(117.516f, -3f, 7.717572f);
			}
			else
			{
				// Slerp with rotationSpeed * deltaTime turns the object partway each frame, so it
				// moves along its current facing, not straight at the target.
				this.myTransform.rotation = UnityEngine.Quaternion.Slerp(this.myTransform.rotation, UnityEngine.Quaternion.LookRotation(this.target.position - this.myTransform.position), this.rotationSpeed * UnityEngine.Time.deltaTime);
				this.myTransform.position = this.myTransform.position + this.myTransform.forward * this.moveSpeed * UnityEngine.Time.deltaTime;
			}
		}
	}
}
