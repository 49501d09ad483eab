/*
 * Puts a spawned object in one of three x lanes, chosen at random at start, and destroys it once
 * it trails the player by 5 units on z.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CenterObjectLane010203 : UnityEngine.MonoBehaviour
{
	public Transform main;

	public int xRange;

	public CenterObjectLane010203()
	{
		xRange = 1;
	}
	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		// Range excludes the upper bound, so xRange is 1, 2 or 3, and each value maps to one lane
		// with equal odds.
		xRange = UnityEngine.Random.Range(1, 4);
		if (xRange == 1)
		{
			Vector3 position = transform.position;
			position.x = -0.69f;
			transform.position = position;
		}
		if (xRange == 2)
		{
			Vector3 position = transform.position;
			position.x = 0;
			transform.position = position;
		}
		if (xRange == 3)
		{
			Vector3 position = transform.position;
			position.x = 0.68f;
			transform.position = position;
		}
	}

	public virtual void Update()
	{
		if (transform.position.z <= main.transform.position.z - 5)
			Destroy(gameObject);
	}
}
