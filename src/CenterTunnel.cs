using System;
using UnityEngine;

[Serializable]
public class CenterTunnel : MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		
		// Always centred at x 0.19, whatever the emitter's x.
		float x = 0.19f;
		Vector3 position = this.transform.position;
		float num = position.x = x;
		Vector3 vector = this.transform.position = position;
	}
	
	public virtual void Update()
	{
		// Kept until 80 units behind, longer than the 5-unit limit of small props, presumably for
		// its length.
		if (this.transform.position.z <= this.main.transform.position.z - 80) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
