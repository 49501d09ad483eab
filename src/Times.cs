/*
 * A pickup: touching the player before a crash sends Times to PlayerObject and removes the pickup;
 * otherwise it removes itself 5 units behind the player.
 */
using System;
using UnityEngine;

[Serializable]
public class Times : MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && !Controller.playerCrashed) {

			GameObject.Find("PlayerObject").SendMessage("Times", SendMessageOptions.DontRequireReceiver);
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	
	public virtual void Update()
	{
		if (this.transform.position.z <= this.main.transform.position.z - 5) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
