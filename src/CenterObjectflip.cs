/*
 * Fixes a spawned object at x 0.19 and randomly mirrors it on x. It destroys the object once it
 * trails the player by 5 units on z.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CenterObjectflip : UnityEngine.MonoBehaviour
{
	public int xRange;

	public Transform main;

	public CenterObjectflip()
	{
		xRange = 1;
	}
	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		Vector3 position = transform.position;
		position.x = 0.19f;
		transform.position = position;
		// xRange is 1 to 9, so scale.x becomes -1 for 1 to 5 (five chances in nine) and 1
		// otherwise.
		xRange = UnityEngine.Random.Range(1, 10);
		if (xRange <= 5)
		{
			Vector3 scale = transform.localScale;
			scale.x = -1;
			transform.localScale = scale;
		}
		if (xRange >= 6)
		{
			Vector3 scale = transform.localScale;
			scale.x = 1;
			transform.localScale = scale;
		}
	}

	public virtual void Update()
	{
		if (transform.position.z <= main.transform.position.z - 5)
			Destroy(gameObject);
	}
}
