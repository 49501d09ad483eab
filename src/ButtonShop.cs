/*
 * Opens the shop by instantiating the iap prefab and then destroys this button's parent object.
 * Update acts on a release over the GUITexture only when no object named "iap" exists. OnMouseDown
 * plays the sound and destroys the parent whether or not one exists.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonShop : MonoBehaviour
{
	public GameObject iap;

	public ButtonShop()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition) && GameObject.Find("iap") == null)
		{
			base.audio.Play();
			if (GameObject.Find("iap") == null)
			{
				UnityEngine.Object.Instantiate(this.iap);
			}
			UnityEngine.Object.Destroy(base.transform.parent.gameObject);
		}
	}

	public virtual void OnMouseDown()
	{
		base.audio.Play();
		if (GameObject.Find("iap") == null)
		{
			UnityEngine.Object.Instantiate(this.iap);
		}
		UnityEngine.Object.Destroy(base.transform.parent.gameObject);
	}

	public virtual void Main()
	{
	}
}
