/*
 * Every frame, writes city03Price into this GUIText as "$ " followed by the number, and disables
 * the text once city03 is 1. Nothing here enables it again.
 */
using System;
using UnityEngine;

[Serializable]
public class City03PriceController : MonoBehaviour
{
	public City03PriceController()
	{
	}

	public virtual void Update()
	{
		base.guiText.text = "$ " + Controller.city03Price.ToString();
		if (Controller.city03 == 1)
		{
			base.guiText.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
