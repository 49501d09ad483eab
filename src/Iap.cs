/*
 * Renames its object to iap when it starts.
 */
using UnityEngine;

public class Iap : MonoBehaviour {

	void Start () {
		gameObject.name="iap";
	}
}
