using System;
using UnityEngine;

[Serializable]
public class MoneyController : MonoBehaviour
{
	public MoneyController()
	{
	}

	public virtual void Update()
	{
		// Shows "$ " and the money from the current run, refreshed every frame.
		base.guiText.text = "$ " + Controller.money.ToString();
	}

	public virtual void Main()
	{
	}
}
