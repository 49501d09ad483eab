/*
 * Each frame sets this object's x to 0.4 units right of the motorcycle object that matches
 * Controller.moto, leaving y and z unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraTarget : UnityEngine.MonoBehaviour
{


	public GameObject moto01;
	public GameObject moto02;
	public GameObject moto03;
	public GameObject moto04;
	public GameObject moto05;
	public GameObject moto06;

	public virtual void Update()
	{
		// The six checks are independent, and a moto value outside 1 to 6 matches none of them, so
		// the object then keeps its last x.
		if (Controller.moto == 1)
		{
			Vector3 position = transform.position;
			position.x = moto01.transform.position.x + 0.4f;
			transform.position = position;
		}
		if (Controller.moto == 2)
		{
			Vector3 position = transform.position;
			position.x = moto02.transform.position.x + 0.4f;
			transform.position = position;
		}
		if (Controller.moto == 3)
		{
			Vector3 position = transform.position;
			position.x = moto03.transform.position.x + 0.4f;
			transform.position = position;
		}
		if (Controller.moto == 4)
		{
			Vector3 position = transform.position;
			position.x = moto04.transform.position.x + 0.4f;
			transform.position = position;
		}
		if (Controller.moto == 5)
		{
			Vector3 position = transform.position;
			position.x = moto05.transform.position.x + 0.4f;
			transform.position = position;
		}
		if (Controller.moto == 6)
		{
			Vector3 position = transform.position;
			position.x = moto06.transform.position.x + 0.4f;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
