/*
 * Every frame, writes city04Price into this GUIText as "$ " followed by the number, and disables
 * the text once city04 is 1. Nothing here enables it again.
 */
using System;
using UnityEngine;

[Serializable]
public class City04PriceController : MonoBehaviour
{
	public City04PriceController()
	{
	}

	public virtual void Update()
	{
		base.guiText.text = "$ " + Controller.city04Price.ToString();
		if (Controller.city04 == 1)
		{
			base.guiText.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
