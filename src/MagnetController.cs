/*
 * Sets the shared magnet flag and counts down from 10, one step per second, showing the count. At
 * zero it clears the flag and destroys the parent.
 */
using UnityEngine;
using System.Collections;

public class MagnetController : MonoBehaviour {
	
	private int time=10;
	
	IEnumerator Start () {
		Controller.magnet=true;
		yield return new WaitForSeconds(1);
		TimeController();
	}

	void Update () {
		guiText.text=time.ToString();
		if(time<=0){
			Controller.magnet=false;
			Destroy(transform.parent.gameObject);
		}
	}

	void TimeController(){
		time--;
		StartCoroutine(Start());
	}
}
