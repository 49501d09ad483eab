/*
 * One second after a Player-tagged collider leaves this trigger, destroys the parent object, which
 * takes this object with it.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class CityDestructor : MonoBehaviour
{
	public virtual IEnumerator OnTriggerExit(Collider other)
	{
		if (other.tag == "Player") {
			
			yield return new WaitForSeconds(1);
			UnityEngine.Object.Destroy(this.transform.parent.gameObject);
			
		}
	}
}
