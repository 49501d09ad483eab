/*
 * Adds 250000 to the shared coin total, saves it, then destroys itself after one second.
 */
using UnityEngine;
using System.Collections;

public class Coins250k : MonoBehaviour {
	
	IEnumerator Start () {
		Controller.totalMoney+=250000;
		PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
}
