/*
 * Adds 10000 to the shared coin total, saves it, then destroys itself after one second.
 */
using UnityEngine;
using System.Collections;

public class Coins10k : MonoBehaviour {
	IEnumerator Start () {
		Controller.totalMoney+=10000;
		PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
}
