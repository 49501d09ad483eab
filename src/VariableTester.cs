/*
 * Shows the current Controller.speed on its GUIText every frame, unformatted.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class VariableTester : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = Controller.speed.ToString();
	}
}
