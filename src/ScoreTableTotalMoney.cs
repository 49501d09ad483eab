/*
 * Shows the money saved across all runs every frame as a dollar amount.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreTableTotalMoney : MonoBehaviour
{
	public virtual void Update()
	{
		this.guiText.text = "$ " + Controller.totalMoney.ToString();
	}
}
