/*
 * After a 0.1 second delay, spawns one random vehicle prefab a single time at this emitter's x and
 * z, keeping the prefab's own height.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CarEmitter : UnityEngine.MonoBehaviour
{
	public GameObject[] vehicles;

	// Use this for initialization
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		// The integer Range excludes 6, so only indices 0 to 5 are picked.
		GameObject clone = (GameObject)Instantiate(vehicles[UnityEngine.Random.Range(0, 6)]);
		Vector3 position = clone.transform.position;
		position.x = transform.position.x;
		position.z = transform.position.z;
		clone.transform.position = position;
	}

	public virtual void Main()
	{
	}
}
