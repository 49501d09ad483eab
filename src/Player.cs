/*
 * Moves the player each frame. It goes forward on z at Controller.speed, which grows slowly, and
 * sideways from the arrow keys or from device tilt, with tilt steering clamped to x between -0.79
 * and 1.07.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Player : UnityEngine.MonoBehaviour
{
	public bool turbo;

	public bool gameEnd;

	public virtual void Start()
	{
		gameEnd = false;
		Controller.speed = 8;
	}

	public virtual void Update()
	{
		if (Input.GetKey("left"))
		{
			Vector3 position = transform.position;
			position.x = transform.position.x - 2 * Time.deltaTime;
			transform.position = position;
		}
		if (Input.GetKey("right"))
		{
			Vector3 position = transform.position;
			position.x = transform.position.x + 2 * Time.deltaTime;
			transform.position = position;
		}
		// Speed rises 0.04 per second from 8, so it passes 20 after about 300 seconds and then
		// stops growing. The check runs before the add, so the last step can overshoot slightly.
		if (Controller.speed <= 20)
		{
			Controller.speed += 0.04f * Time.deltaTime;
		}
		if (!Controller.playerCrashed)
		{
			Vector3 position = transform.position;
			position.z = transform.position.z + Controller.speed * Time.deltaTime;
			transform.position = position;
		}
		if (!Controller.playerCrashed && Controller.canPlay)
		{
			Vector3 position = transform.position;
			// A tilt with acceleration.y of -0.5 moves x right by 4 units per second.
			position.x = transform.position.x + -Input.acceleration.y * Time.deltaTime * 8;
			transform.position = position;
			// Only tilt steering is clamped; the arrow key movement above is neither clamped nor
			// stopped by a crash.
			if (transform.position.x >= 1.08f)
			{
				position = transform.position;
				position.x = 1.07f;
				transform.position = position;
			}
			if (transform.position.x <= -0.8f)
			{
				position = transform.position;
				position.x = -0.79f;
				transform.position = position;
			}
		}
	}
}
