/*
 * Reloads the race scene for the current city when the button is clicked, playing its sound first.
 * Update handles a mouse release over the GUITexture and OnMouseDown handles a press. Both map
 * Controller.city 1, 2, 3 and 4 to "City01", "City03", "City05" and "City06", and any other value
 * loads nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonRestart : MonoBehaviour
{
	public ButtonRestart()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition))
		{
			base.audio.Play();
			if (Controller.city == 1)
			{
				Application.LoadLevel("City01");
			}
			if (Controller.city == 2)
			{
				Application.LoadLevel("City03");
			}
			if (Controller.city == 3)
			{
				Application.LoadLevel("City05");
			}
			if (Controller.city == 4)
			{
				Application.LoadLevel("City06");
			}
		}
	}

	public virtual void OnMouseDown()
	{
		base.audio.Play();
		if (Controller.city == 1)
		{
			Application.LoadLevel("City01");
		}
		if (Controller.city == 2)
		{
			Application.LoadLevel("City03");
		}
		if (Controller.city == 3)
		{
			Application.LoadLevel("City05");
		}
		if (Controller.city == 4)
		{
			Application.LoadLevel("City06");
		}
	}

	public virtual void Main()
	{
	}
}
