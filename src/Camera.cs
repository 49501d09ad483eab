using System;
using UnityEngine;

/// <summary>
/// Moves this object forward along world z at a constant rate, independent of frame rate.
/// </summary>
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
		Vector3 _position_c01;
		_position_c01 = transform.position;
		// Scaled by Time.deltaTime, so speed is units per second: at 10, one second advances z by
		// 10.
		_position_c01.z = transform.position.z + speed * Time.deltaTime;
		transform.position = _position_c01;
	}

	public virtual void Main()
	{
	}
}
