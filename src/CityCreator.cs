/*
 * Extends the city ahead of the player: at start it asks the Controller object to run PitchAdd,
 * and a Player-tagged collider entering its trigger spawns the city prefab and removes this
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class CityCreator : MonoBehaviour
{
	public GameObject city;
	
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		GameObject.Find("Controller").SendMessage("PitchAdd", SendMessageOptions.DontRequireReceiver);
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			GameObject clone = (GameObject)UnityEngine.Object.Instantiate(this.city);
			Vector3 position = clone.transform.position;
			// Only z is moved, so x and y keep the prefab's values; a player at z 200 gets a city
			// at z 270.
			position.z = this.main.transform.position.z + 70;
			clone.transform.position = position;
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
