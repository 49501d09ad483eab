/*
 * On a tap or click, plays its sound, spawns the iap prefab unless an object named iap already
 * exists, and destroys its parent object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Yes : UnityEngine.MonoBehaviour
{
	public GameObject iap;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			audio.Play();
			// The name check keeps repeated confirmations from stacking several iap objects.
			if (GameObject.Find("iap") == null)
				Instantiate(iap);
			Destroy(transform.parent.gameObject);
		}
	}

	public virtual void OnMouseDown()
	{
		audio.Play();
		if (GameObject.Find("iap") == null)
			Instantiate(iap);
		Destroy(transform.parent.gameObject);
	}
}
