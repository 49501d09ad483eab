using System;
using Boo.Lang.Runtime;
using UnityEngine;


[Serializable]
public class ScoreTableTotalMoney : MonoBehaviour
{
	public virtual void Update()
	{
		// Shows the saved running total of all runs.
		this.guiText.text = RuntimeServices.op_Addition("$ ", Controller.totalMoney.ToString());
	}
}
