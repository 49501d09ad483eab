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
		// Spawns a tunnel every 12 to 18 seconds.
		this.interval = UnityEngine.Random.Range(12f, 18f);
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		bool flag = true;
		if (!Controller.playerCrashed && Controller.fuel == flag)
		{
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.tunnel);
			float x = base.transform.position.x;
			Vector3 position = gameObject.transform.position;
			float num = position.x = x;
			Vector3 vector = gameObject.transform.position = position;
			float z = base.transform.position.z;
			vector = gameObject.transform.position;
			float num2 = vector.z = z;
			vector = (gameObject.transform.position = vector);
			// The loop continues only after a spawn; an empty tank or a crash ends it for good.
			base.StartCoroutine(this.Start());
		}
	}
}
