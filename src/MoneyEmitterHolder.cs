/*
 * Keeps an emitter 20 units ahead of the player on z and moves it between three x lanes every 0.1
 * seconds. Restart picks a lane, waits, then calls Start again, which starts a new Restart, so a
 * single chain runs for the object's life.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MoneyEmitterHolder : UnityEngine.MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		StartCoroutine(Restart());
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.z = main.transform.position.z + 20;
		transform.position = position;
	}

	public virtual IEnumerator Restart()
	{
		// Range(1, 4) yields 1, 2 or 3, one per lane.
		var xRange = UnityEngine.Random.Range(1, 4);
		if (xRange == 1)
		{
			Vector3 position = transform.position;
			position.x = -0.21f;
			transform.position = position;
		}
		if (xRange == 2)
		{
			Vector3 position = transform.position;
			position.x = 0.52f;
			transform.position = position;
		}
		if (xRange == 3)
		{
			Vector3 position = transform.position;
			position.x = 1.18f;
			transform.position = position;
		}
		yield return new WaitForSeconds(0.1f);

		Start();
	}
}
