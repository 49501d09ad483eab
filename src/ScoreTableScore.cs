/*
 * Shows the current run's money every frame with a dollar sign.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreTableScore : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.guiText.text = "$ " + Controller.money.ToString();
	}
}
