using System;
using UnityEngine;

/// <summary>
/// Same as CarSlowCollisionDown, except a hit counts even while the player is jumping.
/// </summary>
[Serializable]
public class CarSlowCollisionUpDown : UnityEngine.MonoBehaviour
{


	int speed;
	public Transform main;

	 public CarSlowCollisionUpDown()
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
		Vector3 _position_c00;
		_position_c00 = transform.position;
		_position_c00.z = transform.position.z - speed * Time.deltaTime;
		transform.position = _position_c00;
		if (transform.position.z <= main.transform.position.z - 5)
		{
			Destroy(gameObject);
		}
	}

	 public virtual void OnTriggerEnter(Collider other)
	{
		bool notCrashed;
		notCrashed = !Controller.playerCrashed;
		if (other.tag == @"Player" && notCrashed && Controller.canPlay == true)
		{
			Destroy(GameObject.Find("PlayerShadow"));
			GameObject.Find("PlayerObject").SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Main()
	{
	}
}
