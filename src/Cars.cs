/*
 * Drives a traffic car forward along its own z axis, destroys it once it is 5 units behind the
 * player, and crashes the player on contact. A Lane coroutine may steer the car sideways for 1.3
 * seconds, using lane limits that depend on Controller.city. After 6 seconds Lane calls Start
 * again, which restarts Lane, so lane changes keep repeating for the car's lifetime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Cars : UnityEngine.MonoBehaviour
{


	int speed;
	public AudioClip crashSound;
	public bool turnLeft;
	public bool turnRight;
	public int xRange;
	public int xRange2;
	public Transform main;

	 public Cars()
	{
		speed = 5;
		xRange = 5;
		xRange2 = 5;
	}

	public virtual void Start()
	{
		main = GameObject.Find("Player").transform;
		StartCoroutine(Lane());
	}

	public virtual void Update()
	{
		// Translate moves in local space, so after the half turn applied on LaneSetA the car
		// drives toward negative world z.
		transform.Translate(0f, 0f, speed * Time.deltaTime);
		if (transform.position.z <= main.transform.position.z - 5)
		{
			Destroy(gameObject);
		}
		// Lane sets these flags, and 0.6 units per second held for 1.3 seconds shifts x by about
		// 0.78.
		if (turnLeft == true)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x - 0.6f * Time.deltaTime;
			transform.position = position;
		}
		if (turnRight == true)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x + 0.6f * Time.deltaTime;
			transform.position = position;
		}
	}

	 public virtual void OnTriggerEnter(Collider other)
	{
		// This check ignores canPlay and isJumping, so contact crashes the player whenever the
		// player has not already crashed, and it also plays crashSound.
		if (other.tag == @"Player" && !Controller.playerCrashed)
		{
			Destroy(GameObject.Find("PlayerShadow"));
			GameObject.Find("PlayerObject").SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
			audio.PlayOneShot(crashSound);
		}
		if (other.tag == @"LaneSetA")
		{
			Quaternion rotation = transform.rotation;
			// Sets the y angle to 180, a half turn, and keeps the other two angles.
			transform.rotation = Quaternion.Euler(rotation.eulerAngles.x, 180, rotation.eulerAngles.z);
		}
	}

	 public virtual IEnumerator Lane()
	{
		if (Controller.city == 1)
		{
			// The integer Range(1, 10) returns 1 to 9. Two low draws turn the car left (5/9 × 5/9,
			// about 31%). A low draw followed by a high one turns it right (5/9 × 4/9, about 25%).
			// Any other result means no turn.
			xRange = UnityEngine.Random.Range(1, 10);
			if (xRange <= 5)
			{
				xRange = UnityEngine.Random.Range(1, 10);
				if (xRange <= 5)
				{
					// A turn starts only while x is still inside the limit on that side. Cities 1
					// and 4 use wider limits than cities 2 and 3.
					if (transform.position.x >= -1.092284f)
					{
						turnLeft = true;
						yield return new WaitForSeconds(1.3f);
						turnLeft = false;
					}
				}
				if (xRange >= 6)
				{
					if (transform.position.x <= 1.11932f)
					{
						turnRight = true;
						yield return new WaitForSeconds(1.3f);
						turnRight = false;
					}
				}
			}
		}
		if (Controller.city == 2)
		{
			xRange = UnityEngine.Random.Range(1, 10);
			if (xRange <= 5)
			{
				xRange = UnityEngine.Random.Range(1, 10);
				if (xRange <= 5)
				{
					if (transform.position.x >= -0.4420261f)
					{
						turnLeft = true;
						yield return new WaitForSeconds(1.3f);
						turnLeft = false;
					}
				}
				if (xRange >= 6)
				{
					if (transform.position.x <= 0.4366069f)
					{
						turnRight = true;
						yield return new WaitForSeconds(1.3f);
						turnRight = false;
					}
				}
			}
		}
		if (Controller.city == 3)
		{
			xRange = UnityEngine.Random.Range(1, 10);
			if (xRange <= 5)
			{
				xRange = UnityEngine.Random.Range(1, 10);
				if (xRange <= 5)
				{
					if (transform.position.x >= -0.4420261f)
					{
						turnLeft = true;
						yield return new WaitForSeconds(1.3f);
						turnLeft = false;
					}
				}
				if (xRange >= 6)
				{
					if (transform.position.x <= 0.4366069f)
					{
						turnRight = true;
						yield return new WaitForSeconds(1.3f);
						turnRight = false;
					}
				}
			}
		}
		if (Controller.city == 4)
		{
			xRange = UnityEngine.Random.Range(1, 10);
			if (xRange <= 5)
			{
				xRange = UnityEngine.Random.Range(1, 10);
				if (xRange <= 5)
				{
					if (transform.position.x >= -1.092284f)
					{
						turnLeft = true;
						yield return new WaitForSeconds(1.3f);
						turnLeft = false;
					}
				}
				if (xRange >= 6)
				{
					if (transform.position.x <= 1.11932f)
					{
						turnRight = true;
						yield return new WaitForSeconds(1.3f);
						turnRight = false;
					}
				}
			}
		}
		// After a 6 second wait Start is called again, which looks up the player and starts the
		// next Lane cycle.
		yield return new WaitForSeconds(6);
		Start();
	}

	public virtual void Main()
	{
	}
}
