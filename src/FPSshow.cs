/*
 * Shows the average frame rate on its GUIText, refreshed every updateInterval seconds. It disables
 * itself at start if no GUIText is attached.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class FPSshow : UnityEngine.MonoBehaviour
{
	public float updateInterval;

	private float accum;

	private int frames;

	private float timeleft;

	public FPSshow()
	{
		updateInterval = 0.5f;
	}
	public virtual void Start()
	{
		if (!GetComponent<GUIText>())
		{
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
		}
		else
		{
			timeleft = updateInterval;
		}
	}

	public virtual void Update()
	{
		timeleft -= Time.deltaTime;
		// Sums instantaneous rates: 30 frames of 1/60 s give an accum of 1800, shown as 1800/30 =
		// 60.00.
		accum += Time.timeScale / Time.deltaTime;
		++frames;
		if (timeleft > 0)
		{
			return;
		}
		guiText.text = (accum / frames).ToString("f2");
		timeleft = updateInterval;
		accum = 0;
		frames = 0;
	}
}
