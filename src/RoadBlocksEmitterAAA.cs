/*
 * Spawns a random vehicle at its own x and z every 1 to 1.2 seconds; Start and Emitter call each
 * other to form the loop.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class RoadBlocksEmitterAAA : MonoBehaviour
{
	public GameObject[] vehicles;

	public float interval = 1f;

	public virtual IEnumerator Start()
	{
		this.interval = UnityEngine.Random.Range(1f, 1.2f);
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		if (!Controller.playerCrashed && Controller.fuel && Controller.canPlay)
		{
			// The integer Range excludes 40, so the index is 0 to 39.
			GameObject clone = (GameObject)UnityEngine.Object.Instantiate(this.vehicles[UnityEngine.Random.Range(0, 40)]);
			Vector3 position = clone.transform.position;
			position.x = base.transform.position.x;
			position.z = base.transform.position.z;
			clone.transform.position = position;
		}
		// Rescheduling sits outside the check, so the loop keeps running through a crash or empty
		// fuel and spawns again once the flags allow it.
		base.StartCoroutine(this.Start());
	}
}
