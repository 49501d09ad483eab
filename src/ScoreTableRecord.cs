/*
 * Shows the stored record every frame as a dollar amount; its other methods do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTableRecord : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.guiText.text = "$ " + Controller.record.ToString();
	}
	
	public virtual void UpdateRecord()
	{
	}
}
