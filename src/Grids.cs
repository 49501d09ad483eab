/*
 * Makes the player fall: while play is allowed and the player hasn't crashed, touching it removes
 * PlayerShadow and sends Fall to PlayerObject; it removes itself 5 units behind the player.
 */
using System;
using UnityEngine;

[Serializable]
public class Grids : MonoBehaviour
{
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
	}
	
	public virtual void Update()
	{
		if (this.transform.position.z <= this.main.transform.position.z - 5) {
			
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && !Controller.playerCrashed && Controller.canPlay) {
			UnityEngine.Object.Destroy(GameObject.Find("PlayerShadow"));
			GameObject.Find("PlayerObject").SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
		}
	}
}
