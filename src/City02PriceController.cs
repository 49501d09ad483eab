/*
 * Every frame, writes city02Price into this GUIText as "$ " followed by the number, and disables
 * the text once city02 is 1. Nothing here enables it again.
 */
using System;
using UnityEngine;

[Serializable]
public class City02PriceController : MonoBehaviour
{
	public City02PriceController()
	{
	}

	public virtual void Update()
	{
		base.guiText.text = "$ " + Controller.city02Price.ToString();
		if (Controller.city02 == 1)
		{
			base.guiText.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
