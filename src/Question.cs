/*
 * Renames its object to question at start so it can be found by that name.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Question : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		gameObject.name = "question";
	}
}
