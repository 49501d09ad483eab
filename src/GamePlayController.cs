/*
 * At scene start, asks ChartboostAd to load an interstitial and sends "Pitch" to the object named
 * "Controller". It then resets the shared run state: no crash or pause, canPlay false, distance,
 * money and total zero, times set to 1, and magnet off.
 */
using System;
using UnityEngine;

[Serializable]
public class GamePlayController : MonoBehaviour
{
	public GamePlayController()
	{
	}

	public virtual void Start()
	{
		ChartboostAd.Instance().LoadInterstitialAd(null, true);
		GameObject.Find("Controller").SendMessage("Pitch", SendMessageOptions.DontRequireReceiver);
		Controller.playerCrashed = false;
		Controller.isPaused = false;
		Controller.canPlay = false;
		Controller.distance = 0;
		Controller.money = 0;
		Controller.total = 0;
		Controller.times = 1;
		Controller.magnet = false;
	}

	public virtual void Main()
	{
	}
}
