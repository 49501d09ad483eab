/*
 * Carries the vehicle spawn point 20 units ahead of the player every frame and, every 0.1 seconds,
 * moves it into one of three random lanes.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class RoadBlocksEmitterHolderAAA : MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		base.StartCoroutine(this.Restart());
	}

	public virtual void Update()
	{
		Vector3 position = base.transform.position;
		position.z = this.main.transform.position.z + 20;
		base.transform.position = position;
	}

	public virtual IEnumerator Restart()
	{
		// Range(1, 4) yields 1, 2 or 3, one per lane, so exactly one branch runs.
		int xRange = UnityEngine.Random.Range(1, 4);
		if (xRange == 1)
		{
			Vector3 position = base.transform.position;
			position.x = -0.21f;
			base.transform.position = position;
		}
		if (xRange == 2)
		{
			Vector3 position = base.transform.position;
			position.x = 0.52f;
			base.transform.position = position;
		}
		if (xRange == 3)
		{
			Vector3 position = base.transform.position;
			position.x = 1.18f;
			base.transform.position = position;
		}
		yield return new WaitForSeconds(0.1f);
		// Calling Start again re-finds Player and starts a new Restart, which is what repeats the
		// lane pick.
		this.Start();
	}
}
