/*
 * Shows the current distance with one decimal and an m suffix every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTableDistance : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.guiText.text = Controller.distance.ToString("F1") + " m";
	}
}
