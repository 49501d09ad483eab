using System;
using Boo.Lang.Runtime;
using UnityEngine;


[Serializable]
public class ScoreTableScore : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// Mirrors the static money counter every frame.
		this.guiText.text = RuntimeServices.op_Addition("$ ", Controller.money.ToString());
	}
}
