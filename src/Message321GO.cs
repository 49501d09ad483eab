/*
 * Countdown coroutine that runs at scene start. It shows three for 2 seconds, then two and one for
 * 1 second each, then go. Controller.canPlay is set true as go appears, and go is removed 2
 * seconds later. Each copy is found again by its prefab name plus "(Clone)", the name Unity gives
 * instantiated copies.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Message321GO : MonoBehaviour
{
	public GameObject three;

	public GameObject two;

	public GameObject one;

	public GameObject go;

	public Message321GO()
	{
	}

	public virtual IEnumerator Start()
	{
		UnityEngine.Object.Instantiate(this.three);
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(GameObject.Find("three(Clone)"));
		UnityEngine.Object.Instantiate(this.two);
		yield return new WaitForSeconds(1f);
		UnityEngine.Object.Destroy(GameObject.Find("two(Clone)"));
		UnityEngine.Object.Instantiate(this.one);
		yield return new WaitForSeconds(1f);
		UnityEngine.Object.Destroy(GameObject.Find("one(Clone)"));
		UnityEngine.Object.Instantiate(this.go);
		Controller.canPlay = true;
		yield return new WaitForSeconds(2f);
		UnityEngine.Object.Destroy(GameObject.Find("go(Clone)"));
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
