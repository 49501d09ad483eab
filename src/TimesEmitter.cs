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
		// Spawns fuel every 14 to 16 seconds.
		this.interval = UnityEngine.Random.Range(14f, 16f);
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		bool flag = true;
		if (!Controller.playerCrashed && Controller.fuel == flag)
		{
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.fuel);
			float x = base.transform.position.x;
			Vector3 position = gameObject.transform.position;
			float num = position.x = x;
			Vector3 vector = gameObject.transform.position = position;
			float z = base.transform.position.z;
			vector = gameObject.transform.position;
			float num2 = vector.z = z;
			vector = (gameObject.transform.position = vector);
			// The loop restarts only after a successful spawn, so once fuel runs out or the player
			// crashes, no further fuel appears.
			base.StartCoroutine(this.Start());
		}
	}
}
