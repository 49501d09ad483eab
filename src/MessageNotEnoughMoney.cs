/*
 * On start, renames its object to "NotEnoughMoney", plays its sound, and destroys the object 2
 * seconds later through the coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MessageNotEnoughMoney : MonoBehaviour
{
	public MessageNotEnoughMoney()
	{
	}

	public virtual IEnumerator Start()
	{
		base.gameObject.name = "NotEnoughMoney";
		base.audio.Play();
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void Main()
	{
	}
}
