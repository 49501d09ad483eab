/*
 * Each frame, places this object at x 0.5 while Controller.lowFuel is true and at x -0.32 while it
 * is false.
 */
using System;
using UnityEngine;

[Serializable]
public class MessageLowFuel : MonoBehaviour
{
	public MessageLowFuel()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Controller.lowFuel)
		{
			Vector3 position = base.transform.position;
			position.x = 0.5f;
			base.transform.position = position;
		}
		if (!Controller.lowFuel)
		{
			Vector3 position = base.transform.position;
			position.x = -0.32f;
			base.transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
