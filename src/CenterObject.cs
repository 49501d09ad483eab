/*
 * Pins a spawned object to x 0.19 at start and destroys it once its z is 5 or more behind the
 * player's z.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CenterObject : UnityEngine.MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		Vector3 position = transform.position;
		position.x = 0.19f;
		transform.position = position;
	}

	public virtual void Update()
	{
		if (transform.position.z <= main.transform.position.z - 5)
			Destroy(gameObject);
	}
}
