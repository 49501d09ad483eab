/*
 * Keeps this object alive across scene loads and, each frame, maps Controller.volume steps 0 to 5
 * onto AudioListener.volume in 0.2 increments, so step 3 gives 0.6. Any other step leaves the
 * listener volume unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonVolumeController : MonoBehaviour
{
	public ButtonVolumeController()
	{
	}

	public virtual void Start()
	{
		UnityEngine.Object.DontDestroyOnLoad(base.transform.gameObject);
	}

	public virtual void Update()
	{
		if (Controller.volume == 0)
		{
			AudioListener.volume = 0f;
		}
		if (Controller.volume == 1)
		{
			AudioListener.volume = 0.2f;
		}
		if (Controller.volume == 2)
		{
			AudioListener.volume = 0.4f;
		}
		if (Controller.volume == 3)
		{
			AudioListener.volume = 0.6f;
		}
		if (Controller.volume == 4)
		{
			AudioListener.volume = 0.8f;
		}
		if (Controller.volume == 5)
		{
			AudioListener.volume = 1f;
		}
	}

	public virtual void Main()
	{
	}
}
