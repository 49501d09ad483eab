/*
 * Keeps this object 30 units beyond the Player along z and moves it to one of four fixed x
 * positions, chosen again every 0.1 seconds.
 */
using UnityEngine;
using System.Collections;
public class CarsEmitterHolderBBAA : MonoBehaviour {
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
		// The integer overload excludes its upper bound, so xRange is 1, 2, 3 or 4, one value per
		// x position.
		var xRange = Random.Range(1, 5);
		Vector3 position;
		if (xRange==1){
			position = transform.position;
			position.x = -0.9920501f;
			transform.position = position;
		}
		if (xRange==2){
			position = transform.position;
			position.x = -0.2295544f;
			transform.position = position;
		}
		if (xRange==3){
			position = transform.position;
			position.x = 0.6151857f;
			transform.position = position;
		}
		if (xRange==4){
			position = transform.position;
			position.x = 1.424365f;
			transform.position = position;
		}
		yield return new WaitForSeconds (0.1f);
		// Start finds the player again and launches a new Restart, so the lane choice repeats.
		Start();
	}
}
