using System;
using UnityEngine;

[Serializable]
public class ButtonVolumeLess : MonoBehaviour
{
	public ButtonVolumeLess()
	{
	}

	public virtual void Update()
	{
		// The check above zero stops the step from going below the lowest level that
		// ButtonVolumeController maps.
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && Controller.volume > 0)
		{
			Controller.volume--;
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.volume > 0)
		{
			Controller.volume--;
		}
	}

	public virtual void Main()
	{
	}
}
