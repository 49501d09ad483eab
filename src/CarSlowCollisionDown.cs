/*
 * Moves this car toward negative z at 2 units per second and destroys it once it is 5 units behind
 * the player. Touching the player during play knocks the player down unless the player is jumping.
 */
using System;
using UnityEngine;

[Serializable]
public class CarSlowCollisionDown : UnityEngine.MonoBehaviour
{


	int speed;
	public Transform main;

	 public CarSlowCollisionDown()
	{
		speed = 2;
	}

	// Use this for initialization
	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
	}

	// Update is called once per frame
	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.z = transform.position.z - speed * Time.deltaTime;
		transform.position = position;
		if (transform.position.z <= main.transform.position.z - 5)
		{
			Destroy(gameObject);
		}
	}

	 public virtual void OnTriggerEnter(Collider other)
	{
		// Because isJumping is tested, a jump avoids this crash; a crash removes the shadow and
		// sends Fall to PlayerObject.
		if (other.tag == @"Player" && !Controller.playerCrashed && Controller.isJumping == false && Controller.canPlay == true)
		{
			Destroy(GameObject.Find("PlayerShadow"));
			GameObject.Find("PlayerObject").SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Main()
	{
	}
}
