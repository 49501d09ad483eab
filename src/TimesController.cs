/*
 * Shows the current Controller.times multiplier on its GUIText every frame.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class TimesController : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = Controller.times.ToString();
	}
}
