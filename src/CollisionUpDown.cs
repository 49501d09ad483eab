/*
 * Acts as an obstacle trigger that crashes the player on any contact while the run is live, with
 * neither jumping nor crouching as an escape. It removes itself once 5 units behind the player on
 * z.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CollisionUpDown : UnityEngine.MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
	}

	public virtual void Update()
	{
		if (transform.position.z <= main.transform.position.z - 5)
			Destroy(gameObject);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && !Controller.playerCrashed && Controller.canPlay)
		{
			Destroy(GameObject.Find("PlayerShadow"));
			GameObject.Find("PlayerObject").SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
		}
	}
}
