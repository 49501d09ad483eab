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
		// Caps the gauge slightly below 0.289 so refills cannot push it past full.
		if (this.transform.localPosition.x >= 0.289f) {
			float x = 0.285f;
			Vector3 localPosition = this.transform.localPosition;
			float num = localPosition.x = x;
			Vector3 vector = this.transform.localPosition = localPosition;
		}
		
		if (!Controller.playerCrashed) {
			// Drains 0.006 units per second, independent of frame rate; it stops draining after a
			// crash.
			float x2 = this.transform.position.x - 0.006f * Time.deltaTime;
			Vector3 position = this.transform.position;
			float num2 = position.x = x2;
			Vector3 vector2 = this.transform.position = position;
		}
		
		// Fuel stays true while the gauge is at or above 0.06; below it emitters stop.
		if (this.transform.localPosition.x >= 0.06f) {
			Controller.fuel = true;
		}
		else {
			// The run ends once, when the gauge first drops below 0.06.
			if (Controller.fuel)
				GameObject.Find("PlayerObject").SendMessage("NoFuel", SendMessageOptions.DontRequireReceiver);
			Controller.fuel = false;
		}
		
		// Low-fuel warning below 0.1.
		if (this.transform.localPosition.x >= 0.1f) {
			Controller.lowFuel = false;
		}
		else {
			Controller.lowFuel = true;
		}
	}
}
