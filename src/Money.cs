/*
 * Coin that, on trigger contact with a "Player"-tagged object before a crash, sends "Money" to
 * "PlayerObject" and destroys itself. While Controller.magnet is true, coins from 1 unit behind to
 * 6 units ahead of "Player" on z are pulled toward it.
 */
using System;
using UnityEngine;

[Serializable]
public class Money : MonoBehaviour
{
	public Transform main;

	public Money()
	{
	}

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && !Controller.playerCrashed)
		{
			GameObject.Find("PlayerObject").SendMessage("Money", SendMessageOptions.DontRequireReceiver);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void Update()
	{
		if (Controller.magnet)
		{
			if (!(base.transform.position.z > this.main.transform.position.z + 6f))
			{
				if (!(base.transform.position.z < this.main.transform.position.z - 1f))
				{
					// At 60 fps deltaTime is about 0.0167, so the coin moves at most 0.167 units
					// this frame. MoveTowards never carries it past the player.
					base.transform.position = Vector3.MoveTowards(base.transform.position, this.main.position, 10f * Time.deltaTime);
				}
			}
		}
		// This check comes after the pull, so a coin 5 or more units behind is removed whether or
		// not the magnet is active.
		if (!(base.transform.position.z > this.main.transform.position.z - 5f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
