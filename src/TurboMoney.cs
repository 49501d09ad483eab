/*
 * Accrues bonus money at 8 per second while the mouse or touch is held with fuel, and adds it to
 * Controller.money on release.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class TurboMoney : UnityEngine.MonoBehaviour
{
	public AnimationClip tMoneyShow;

	public AnimationClip tMoneyHide;

	public virtual void Update()
	{
		if (Input.GetMouseButton(0) && Controller.fuel && Controller.canPlay && !Controller.playerCrashed)
		{
			Controller.turboMoney += 8 * Time.deltaTime;
			animation.Play(tMoneyShow.name);
		}
		if (Input.GetMouseButtonUp(0) && Controller.canPlay)
		{
			// The cast truncates while the F0 label rounds: 12.6 shows as 13 but adds only 12.
			Controller.money = (int)(Controller.money + Controller.turboMoney);
			Controller.turboMoney = 0;
			animation.Play(tMoneyHide.name);
		}
		guiText.text = "+$ " + Controller.turboMoney.ToString("F0");
	}
}
