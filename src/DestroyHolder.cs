/*
 * Each frame, destroys its object once it is 20 or more units behind the object named "Player"
 * along z. That object's transform is looked up once in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyHolder : MonoBehaviour
{
	public Transform main;

	public DestroyHolder()
	{
	}

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
	}

	public virtual void Update()
	{
		if (!(base.transform.position.z > this.main.transform.position.z - 20f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
