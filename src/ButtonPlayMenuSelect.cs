/*
 * Positions the play button according to whether the selected bike's flag is set, and opens the
 * "MenuLocation" scene when it is clicked. Each frame, Update first matches Controller.moto 1 to 6
 * against that bike's own flag, moto01 to moto06. It then checks for a mouse release over the
 * button's GUITexture, and OnMouseDown handles a press. Both paths play the attached sound and
 * load the scene only while Controller.blockTouch is false.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonPlayMenuSelect : MonoBehaviour
{
	public ButtonPlayMenuSelect()
	{
	}

	public virtual void Update()
	{
		// Each bike has its own 0/1 flag; a flag of 1 pulls this button in to x 0.86, a flag of 0
		// parks it at x 2.
		if (Controller.moto == 1 && Controller.moto01 == 0)
		{
			// GUITexture positions use viewport coordinates from 0 to 1, so x 2 lies off the right
			// edge of the screen.
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		// If moto is outside 1 to 6, or the flag holds a value other than 0 or 1, no branch
		// matches and the button keeps its last position.
		if (Controller.moto == 1 && Controller.moto01 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		if (Controller.moto == 2 && Controller.moto02 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.moto == 2 && Controller.moto02 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		if (Controller.moto == 3 && Controller.moto03 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.moto == 3 && Controller.moto03 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		if (Controller.moto == 4 && Controller.moto04 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.moto == 4 && Controller.moto04 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		if (Controller.moto == 5 && Controller.moto05 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.moto == 5 && Controller.moto05 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		if (Controller.moto == 6 && Controller.moto06 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.moto == 6 && Controller.moto06 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 0.86f;
			base.transform.position = position;
		}
		// This runs after the position checks, so the hit test uses the position set earlier in
		// the same frame.
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && !Controller.blockTouch)
		{
			base.audio.Play();
			Application.LoadLevel("MenuLocation");
		}
	}

	public virtual void OnMouseDown()
	{
		// Checks blockTouch before loading, as the Update path does.
		if (!Controller.blockTouch)
		{
			base.audio.Play();
			Application.LoadLevel("MenuLocation");
		}
	}

	public virtual void Main()
	{
	}
}
