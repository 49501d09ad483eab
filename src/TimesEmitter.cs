/*
 * Spawns the fuel prefab at its own x and z every 14 to 16 seconds while the player hasn't crashed
 * and has fuel.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class TimesEmitter : MonoBehaviour
{
	public GameObject fuel;

	public float interval = 1f;

	public virtual IEnumerator Start()
	{
		this.interval = UnityEngine.Random.Range(14f, 16f);
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		if (!Controller.playerCrashed && Controller.fuel)
		{
			GameObject clone = (GameObject)UnityEngine.Object.Instantiate(this.fuel);
			Vector3 position = clone.transform.position;
			position.x = base.transform.position.x;
			position.z = base.transform.position.z;
			clone.transform.position = position;
			// Rescheduling is inside the check, so the first time the check fails the spawn loop
			// stops for good.
			base.StartCoroutine(this.Start());
		}
	}
}
