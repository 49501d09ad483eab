using System;
using UnityEngine;

[Serializable]
public class ButtonVolumeMore : MonoBehaviour
{
	public ButtonVolumeMore()
	{
	}

	public virtual void Update()
	{
		// The cap at 5 keeps the step within the highest level that ButtonVolumeController maps.
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && Controller.volume < 5)
		{
			Controller.volume++;
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.volume < 5)
		{
			Controller.volume++;
		}
	}

	public virtual void Main()
	{
	}
}
