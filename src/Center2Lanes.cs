/*
 * Places a spawned object at one of two x positions, chosen at random at start. It destroys the
 * object once its z falls 5 below the player's, for example at 95 when the player is at 100.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Center2Lanes : UnityEngine.MonoBehaviour
{
	public int xRange;

	public Transform main;

	public Center2Lanes()
	{
		xRange = 1;
	}
	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		// Range excludes its upper bound, so xRange is 1 to 9. Values 1 to 5 pick -0.42, and 6 to
		// 9 pick 0.19.
		xRange = UnityEngine.Random.Range(1, 10);
		if (xRange <= 5)
		{
			Vector3 position = transform.position;
			position.x = -0.42f;
			transform.position = position;
		}
		if (xRange >= 6)
		{
			Vector3 position = transform.position;
			position.x = 0.19f;
			transform.position = position;
		}
	}

	public virtual void Update()
	{
		if (transform.position.z <= main.transform.position.z - 5)
			Destroy(gameObject);
	}
}
