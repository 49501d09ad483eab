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
		// Keeps the emitter 20 units ahead of the player each frame.
		float z = this.main.transform.position.z + 20;
		Vector3 position = base.transform.position;
		float num = position.z = z;
		Vector3 vector = base.transform.position = position;
	}

	public virtual IEnumerator Restart()
	{
		// Integer range 1 to 3 picks one of three lane x positions.
		int xRange = UnityEngine.Random.Range(1, 4);
		if (xRange == 1)
		{
			float x = -0.21f;
			Vector3 position = base.transform.position;
			float num = position.x = x;
			Vector3 vector = base.transform.position = position;
		}
		if (xRange == 2)
		{
			float x2 = 0.52f;
			Vector3 position2 = base.transform.position;
			float num2 = position2.x = x2;
			Vector3 vector2 = base.transform.position = position2;
		}
		if (xRange == 3)
		{
			float x3 = 1.18f;
			Vector3 position3 = base.transform.position;
			float num3 = position3.x = x3;
			Vector3 vector3 = base.transform.position = position3;
		}
		// Calls Start again every 0.1 seconds, which starts a new Restart coroutine, so the lane
		// is rerolled about ten times a second.
		yield return new WaitForSeconds(0.1f);
		this.Start();
	}
}
