/*
 * Adds 20 distance per second until the crash, so 3 seconds give 60.0, and shows the total with
 * one decimal.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class DistanceController : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (!Controller.playerCrashed)
			Controller.distance += 20 * Time.deltaTime;
		guiText.text = Controller.distance.ToString("F1");
	}
}
