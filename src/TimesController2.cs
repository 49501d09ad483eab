/*
 * Treats its own local x as a fuel gauge, capped at 0.285, that drains until a crash and sets the
 * Controller fuel and lowFuel flags.
 */
using System;
using UnityEngine;


[Serializable]
public class TimesController2 : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (this.transform.localPosition.x >= 0.289f) {
			Vector3 localPosition = this.transform.localPosition;
			localPosition.x = 0.285f;
			this.transform.localPosition = localPosition;
		}
		
		if (!Controller.playerCrashed) {
			Vector3 position = this.transform.position;
			// Drains 0.006 world units per second, so if local and world x move alike a full 0.285
			// gauge drops below 0.06 after about 37.5 seconds.
			position.x = this.transform.position.x - 0.006f * Time.deltaTime;
			this.transform.position = position;
		}
		
		if (this.transform.localPosition.x >= 0.06f) {
			Controller.fuel = true;
		}
		else {
			// The run ends once, when the gauge first drops below 0.06.
			if (Controller.fuel)
				GameObject.Find("PlayerObject").SendMessage("NoFuel", SendMessageOptions.DontRequireReceiver);
			Controller.fuel = false;
		}
		
		// lowFuel turns on below 0.1, before fuel runs out below 0.06.
		if (this.transform.localPosition.x >= 0.1f) {
			Controller.lowFuel = false;
		}
		else {
			Controller.lowFuel = true;
		}
	}
}
