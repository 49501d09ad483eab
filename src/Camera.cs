/*
 * Moves the attached object forward along world z at speed units per second, scaled by frame time
 * so the motion does not depend on frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class Camera : UnityEngine.MonoBehaviour
{


	public float speed;

	 public Camera()
	{
		speed = 10;
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.z = transform.position.z + speed * Time.deltaTime;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
