/*
 * Closes its parent object when tapped, through a GUITexture hit test on mouse release or a
 * collider mouse press, playing its sound first.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class No : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			audio.Play();
			Destroy(transform.parent.gameObject);
		}
	}

	public virtual void OnMouseDown()
	{
		audio.Play();
		Destroy(transform.parent.gameObject);
	}
}
