/*
 * Each frame, moves this object to 20 units beyond the Player along z, keeping x and y.
 */
using UnityEngine;

public class BackGroundCity : MonoBehaviour {
	public Transform main;

	void Start () {
		main = GameObject.Find("Player").transform;
	}
	
	void Update () {
		Vector3 position = transform.position;
		position.z = main.transform.position.z+20;
		transform.position = position;
	}
}
