using System;
using UnityEngine;

[Serializable]
public class ButtonVolumeMore : MonoBehaviour
{
	// Set when a mouse click has stepped in OnMouseDown, so that the click's release does not step
	// again.
	private bool clicked;

	public ButtonVolumeMore()
	{
	}

	public virtual void Update()
	{
		// The cap at 5 keeps the step within the highest level that ButtonVolumeController maps.
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && Controller.volume < 5 && !this.clicked)
		{
			Controller.volume++;
		}
		if (Input.GetMouseButtonUp(0))
		{
			this.clicked = false;
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.volume < 5)
		{
			Controller.volume++;
		}
		this.clicked = true;
	}

	public virtual void Main()
	{
	}
}
