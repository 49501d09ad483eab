/*
 * Pauses the game when its GUITexture is tapped or clicked, by zeroing Controller.volume and
 * Time.timeScale. While paused, it draws Menu and Continue buttons that restore both.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Pause : UnityEngine.MonoBehaviour
{
	public GUISkin mainSkin;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition) && !Controller.isPaused)
		{
			Controller.volume = 0;
			Time.timeScale = 0;
			Controller.isPaused = true;
		}
	}

	public virtual void OnMouseDown()
	{
		if (!Controller.isPaused)
		{
			Controller.volume = 0;
			Time.timeScale = 0;
			Controller.isPaused = true;
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = mainSkin;
		if (Controller.isPaused)
		{
			if (GUI.Button(new Rect(30, 320, 200, 50), "Menu"))
			{
				Controller.volume = 5;
				// timeScale carries across scene loads, so it is reset to 1 before loading
				// MenuMain; otherwise that scene would start with time stopped.
				Time.timeScale = 1;
				Application.LoadLevel("MenuMain");
			}
			if (GUI.Button(new Rect(250, 320, 200, 50), "Continue"))
			{
				Controller.volume = 5;
				Time.timeScale = 1;
				Controller.isPaused = false;
			}
		}
	}
}
