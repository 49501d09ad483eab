/*
 * Drives the character's actions: it leans with device tilt and turns swipes or arrow keys into
 * timed jump and crouch coroutines. It also handles crash, fuel, money and multiplier events
 * through methods named for messages. Controller's static flags carry the shared state: isJumping
 * and isCrouch block new actions until the 0.6 second coroutine clears them, and canPlay and
 * playerCrashed end input once Fall runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using System.Collections;

[Serializable]
public class PlayerObject : UnityEngine.MonoBehaviour
{
	public AnimationClip playerFall;

	public AudioClip money;

	public AudioClip times;

	public AudioClip magnet;

	public GameObject fuelController;

	public GameObject scoreTable;

	public float zRot;

	public float zRot2;

	public AnimationClip run;

	public AnimationClip jump;

	public AnimationClip jump02;

	public AnimationClip crouch;

	public AudioClip skateUp;

	public AudioClip skateDown;

	public AudioClip crash;

	public Transform mainShadow;

	private int JumpAnimation;

	public Vector2 firstPressPos;

	public Vector2 secondPressPos;

	public Vector2 currentSwipe;

	public PlayerObject()
	{
		JumpAnimation = 1;
	}
	public virtual void Start()
	{
		// Obstacle triggers find this object by the name set here, so renaming it breaks their
		// Fall message.
		gameObject.name = "PlayerObject";
		transform.parent = GameObject.Find("Player").transform;
		fuelController = GameObject.Find("FuelController");
		Controller.isJumping = false;
		Controller.isCrouch = false;
	}

	public virtual void Update()
	{
		if (!Controller.playerCrashed && Controller.canPlay)
		{
			float targetRot = Input.acceleration.y * 60f;
			// Eases zRot toward 60 degrees per unit of tilt, closing about a twelfth of the gap
			// per frame at 60 frames per second.
			zRot = Mathf.Lerp(zRot, targetRot, Time.deltaTime * 5f);
			transform.rotation = Quaternion.Euler(new Vector3(0, -zRot, 0));
		}
		if (Input.touches.Length > 0)
		{
			var touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began)
			{
				firstPressPos = new Vector2(touch.position.x, touch.position.y);
			}
			if (touch.phase == TouchPhase.Ended)
			{
				secondPressPos = new Vector2(touch.position.x, touch.position.y);
				currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
				currentSwipe.Normalize();
				// A swipe counts as vertical when its normalized x lies within ±0.5, which is
				// within 30 degrees of straight up or down. For example, a (30, 100) swipe
				// normalizes to about (0.29, 0.96) and jumps.
				if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f && Controller.canPlay && !Controller.isJumping && !Controller.isCrouch)
				{
					StartCoroutine(Jump());
				}
				if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f && Controller.canPlay && !Controller.isJumping && !Controller.isCrouch)
				{
					StartCoroutine(Crouch());
				}
			}
		}
		// GetKey fires on every held frame, but Jump sets isJumping before its first yield, so no
		// second jump starts until landing, and a down key in the same frame is blocked too.
		if (UnityEngine.Input.GetKey("up") && Controller.canPlay && !Controller.isJumping && !Controller.isCrouch)
		{
			StartCoroutine(Jump());
		}
		if (UnityEngine.Input.GetKey("down") && Controller.canPlay && !Controller.isJumping && !Controller.isCrouch)
		{
			StartCoroutine(Crouch());
		}
	}

	public virtual IEnumerator Fall()
	{
		transform.parent.audio.Stop();
		// Setting these before the wait stops input, forward movement and repeat collisions during
		// the one second fall.
		Controller.canPlay = false;
		Controller.playerCrashed = true;
		animation.Play(playerFall.name);
		audio.PlayOneShot(crash);
		yield return new WaitForSeconds(1);
		ChartboostAd.Instance().ShowInterstitialAd();
		Instantiate(scoreTable);
	}

	/// <summary>
	/// After 4 seconds the run ends without an ad, unlike a crash.
	/// A crash during the wait has already ended the run, and nothing more is done.
	/// </summary>
	public virtual IEnumerator NoFuel()
	{
		yield return new WaitForSeconds(4);
		if (Controller.playerCrashed)
			yield break;
		Controller.playerCrashed = true;
		animation.Stop();
		Instantiate(scoreTable);
	}

	public virtual void Money()
	{
		audio.PlayOneShot(money);
		// Each pickup pays 10 times the current multiplier, so 30 when times is 3.
		Controller.money += 10 * Controller.times;
	}

	public virtual void Times()
	{
		audio.PlayOneShot(times);
		++Controller.times;
	}

	public virtual void MagnetSound()
	{
		audio.PlayOneShot(magnet);
	}

	public virtual IEnumerator Jump()
	{
		// Range(1, 3) yields 1 or 2, choosing evenly between the two jump clips.
		JumpAnimation = UnityEngine.Random.Range(1, 3);
		if (JumpAnimation == 1)
			animation.Play(jump.name);
		if (JumpAnimation == 2)
			animation.Play(jump02.name);
		transform.parent.audio.Stop();
		audio.PlayOneShot(skateUp);
		Controller.isJumping = true;
		yield return new WaitForSeconds(0.6f);
		// If the run ended mid-jump, isJumping stays true and the parent sound stays off.
		if (Controller.canPlay)
		{
			Controller.isJumping = false;
			audio.PlayOneShot(skateDown);
			animation.Play(run.name);
			transform.parent.audio.Play();
		}
	}

	public virtual IEnumerator Crouch()
	{
		animation.Play(crouch.name);
		Controller.isCrouch = true;
		yield return new WaitForSeconds(0.6f);
		if (Controller.canPlay)
		{
			animation.Play(run.name);
			Controller.isCrouch = false;
		}
	}
}
