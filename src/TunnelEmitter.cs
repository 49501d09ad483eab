/*
 * Spawns the tunnel prefab at its own x and z every 12 to 18 seconds while the player hasn't
 * crashed and has fuel.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class TunnelEmitter : MonoBehaviour
{
	public GameObject tunnel;

	public float interval = 1f;

	public virtual IEnumerator Start()
	{
		this.interval = UnityEngine.Random.Range(12f, 18f);
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		if (!Controller.playerCrashed && Controller.fuel)
		{
			GameObject clone = (GameObject)UnityEngine.Object.Instantiate(this.tunnel);
			Vector3 position = clone.transform.position;
			position.x = base.transform.position.x;
			position.z = base.transform.position.z;
			clone.transform.position = position;
			// The next wait is scheduled only here, so once the check fails no more tunnels are
			// spawned.
			base.StartCoroutine(this.Start());
		}
	}
}
