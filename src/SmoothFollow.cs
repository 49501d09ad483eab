/*
 * Each late frame finds the object named CameraPoint again, places this camera distance units
 * behind it, eases yaw and height toward the target's, and then aims at it.
 */
using System;
using UnityEngine;

[Serializable]
	[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : UnityEngine.MonoBehaviour
{


	public Transform target;
	public float distance;
	public float height;
	public float heightDamping;
	public float rotationDamping;

	 public SmoothFollow()
	{
		distance = 10.0f;
		height = 5.0f;
		heightDamping = 2.0f;
		rotationDamping = 3.0f;
	}

	public virtual void LateUpdate()
	{
		target = UnityEngine.GameObject.Find("CameraPoint").transform;
		if (!target)
			return;
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// Each frame closes the fraction damping × frame time of the gap; at 60 fps the yaw closes
		// 3/60, or 5%, per frame.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		// The horizontal position follows the target and the eased yaw directly, and only y is
		// replaced with the eased height.
		transform.position = target.position;
		transform.position -= currentRotation * UnityEngine.Vector3.forward * distance;
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
