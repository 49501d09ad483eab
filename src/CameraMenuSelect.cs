/*
 * Drifts this object along x toward a target object and turns horizontal touch swipes into changes
 * of the shared Controller.moto index after a 0.2 second delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CameraMenuSelect : UnityEngine.MonoBehaviour
{


	public GameObject target;
	public Vector2 firstPressPos;
	public Vector2 secondPressPos;
	public Vector2 currentSwipe;

	// Use this for initialization
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Both checks are inclusive and the second reads the already-moved x, so when x equals the
		// target's x the two steps cancel; otherwise the object moves 2 units per second toward
		// it.
		if (transform.position.x <= target.transform.position.x)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x + 2 * Time.deltaTime;
			transform.position = position;
		}
		if (transform.position.x >= target.transform.position.x)
		{
			Vector3 position = transform.position;
			position.x = transform.position.x - 2 * Time.deltaTime;
			transform.position = position;
		}
		if (Input.touches.Length > 0)
		{
			Touch t = Input.GetTouch(0);
			if (t.phase == TouchPhase.Began)
			{
				firstPressPos = new Vector2(t.position.x, t.position.y);
			}
			if (t.phase == TouchPhase.Ended)
			{
				secondPressPos = new Vector2(t.position.x, t.position.y);
				// The swipe counts as horizontal when its normalized y is within ±0.5; for
				// example, (-100, 30) normalizes to about (-0.96, 0.29) and starts SwipeLeft.
				currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
				currentSwipe.Normalize();
				if (currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
				{
					StartCoroutine(SwipeLeft());
				}
				if (currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
				{
					StartCoroutine(SwipeRight());
				}
			}
		}
	}

	 public virtual IEnumerator SwipeLeft()
	{
		yield return new WaitForSeconds(0.2f);
		// Left swipes raise moto and right swipes lower it, and these guards keep a value that
		// starts between 1 and 6 inside that range.
		if (Controller.moto <= 5)
		{
			Controller.moto++;
		}
	}

	 public virtual IEnumerator SwipeRight()
	{
		yield return new WaitForSeconds(0.2f);
		if (Controller.moto >= 2)
		{
			Controller.moto--;
		}
	}

	public virtual void Main()
	{
	}
}
