/*
 * Spawns a random vehicle prefab at this emitter's x and z every interval seconds, but only while
 * the player has not crashed, fuel is on and play is enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CarsEmitterBBA : UnityEngine.MonoBehaviour
{
	public GameObject[] vehicles;
	public float interval;

	 public CarsEmitterBBA()
	{
		interval = 3.0f;
	}

	// Use this for initialization
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(interval);
		Emitter();
	}

	 public virtual void Emitter()
	{
		if (Controller.playerCrashed != true && Controller.fuel == true && Controller.canPlay == true)
		{
			// Indices run from 0 to 7, so vehicles needs eight entries.
			GameObject clone = (GameObject)Instantiate(vehicles[UnityEngine.Random.Range(0, 8)]);
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			position.z = transform.position.z;
			clone.transform.position = position;
		}
		// A new Start coroutine repeats the loop, so skipped spawns still reschedule.
		StartCoroutine(Start());
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// Pressing the mouse button picks a 0.4–0.8 second spacing and releasing it picks
			// 0.7–1.2 seconds; 3 seconds applies until the first press.
			interval = UnityEngine.Random.Range(0.4f, 0.8f);
		}
		if (Input.GetMouseButtonUp(0))
		{
			interval = UnityEngine.Random.Range(0.7f, 1.2f);
		}
	}

	public virtual void Main()
	{
	}
}
