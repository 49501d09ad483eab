/*
 * Pickup that reacts when an object tagged "Player" enters its trigger while there is no crash and
 * no magnet is active. It then sends "MagnetSound" to "PlayerObject", spawns the magnetController
 * prefab and destroys itself. It also removes itself once 5 or more units behind "Player" on z.
 */
using System;
using UnityEngine;

[Serializable]
public class Magnet : MonoBehaviour
{
	public GameObject magnetController;

	public bool soundPlayed;

	public Transform main;

	public Magnet()
	{
	}

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && !Controller.playerCrashed && !Controller.magnet)
		{
			GameObject.Find("PlayerObject").SendMessage("MagnetSound", SendMessageOptions.DontRequireReceiver);
			UnityEngine.Object.Instantiate(this.magnetController);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void Update()
	{
		if (!(base.transform.position.z > this.main.transform.position.z - 5f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
