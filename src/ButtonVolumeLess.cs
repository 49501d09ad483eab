using System;
using UnityEngine;

[Serializable]
public class ButtonVolumeLess : MonoBehaviour
{
	// Set when a mouse click has stepped in OnMouseDown, so that the click's release does not step
	// again.
	private bool clicked;

	public ButtonVolumeLess()
	{
	}

	public virtual void Update()
	{
		// The check above zero stops the step from going below the lowest level that
		// ButtonVolumeController maps.
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && Controller.volume > 0 && !this.clicked)
		{
			Controller.volume--;
		}
		if (Input.GetMouseButtonUp(0))
		{
			this.clicked = false;
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.volume > 0)
		{
			Controller.volume--;
		}
		this.clicked = true;
	}

	public virtual void Main()
	{
	}
}
