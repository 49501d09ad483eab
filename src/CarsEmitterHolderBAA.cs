/*
 * Keeps this object 30 units beyond the Player along z and moves it to one of three fixed x
 * positions, chosen again every 0.1 seconds.
 */
using UnityEngine;
using System.Collections;
public class CarsEmitterHolderBAA : MonoBehaviour {
	public Transform main;
	void  Start (){
		main = GameObject.Find("Player").transform;
		StartCoroutine(Restart());
	}

	void  Update (){
		Vector3 position = transform.position;
		position.z = main.transform.position.z+30;
		transform.position = position;
	}

	IEnumerator Restart (){
		// The integer overload excludes its upper bound, so xRange is 1, 2 or 3.
		var xRange = Random.Range(1, 4);
		Vector3 position;
		if (xRange==1){
			position = transform.position;
			position.x = -0.56f;
			transform.position = position;
		}
		if (xRange==2){
			position = transform.position;
			position.x = 0.25f;
			transform.position = position;
		}
		if (xRange==3){
			position = transform.position;
			position.x = 0.92f;
			transform.position = position;
		}
		yield return new WaitForSeconds (0.1f);
		// Start finds the player again and launches a new Restart, so the lane choice repeats.
		Start();
	}
}
