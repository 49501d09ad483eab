/*
 * Pins a tunnel piece to x 0.19 when it starts, and destroys it once it falls 80 units behind the
 * object named Player along z.
 */
using System;
using UnityEngine;

[Serializable]
public class CenterTunnel : MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		
		Vector3 position = this.transform.position;
		position.x = 0.19f;
		this.transform.position = position;
	}
	
	public virtual void Update()
	{
		if (this.transform.position.z <= this.main.transform.position.z - 80) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
