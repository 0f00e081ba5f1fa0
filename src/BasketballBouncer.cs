/*
 * Gives the object named "Ball" a small upward push whenever this character controller touches an
 * object tagged "Basketball".
 */
using System;

[System.Serializable]
public class BasketballBouncer : UnityEngine.MonoBehaviour
{
	public BasketballBouncer()
	{
	}

	public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit)
	{
		if (hit.gameObject.tag == "Basketball")
		{
			UnityEngine.GameObject.Find("Ball").GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.up * 2f);
		}
	}
}
