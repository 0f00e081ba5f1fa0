/*
 * Each hit on a "Basketball" object adds 5 to money. The label on the "GUI_Money" object then
 * shows a fixed prefix followed by the total, for example 15 after three hits.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Gola : UnityEngine.MonoBehaviour
{
	public int money;

	public Gola()
	{
	}

	public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit2)
	{
		if (hit2.gameObject.tag == "Basketball")
		{
			this.money += 5;
			UnityEngine.GameObject.Find("GUI_Money").GetComponent<UnityEngine.GUIText>().text = RuntimeServices.op_Addition("gh", this.money);
		}
	}
}
