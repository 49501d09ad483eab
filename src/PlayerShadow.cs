/*
 * Zeroes the shadow's world rotation every frame, one Euler axis at a time, so it stays flat
 * whatever rotation its parent has.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerShadow : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 angles = transform.eulerAngles;
		angles.x = 0;
		transform.eulerAngles = angles;
		angles = transform.eulerAngles;
		angles.y = 0;
		transform.eulerAngles = angles;
		angles = transform.eulerAngles;
		angles.z = 0;
		transform.eulerAngles = angles;
	}
}
