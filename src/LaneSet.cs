/*
 * Each frame, copies the z position of the laneSet object, keeping its own x and y.
 */
using UnityEngine;

public class LaneSet : MonoBehaviour {
	public GameObject laneSet;

	void  Update (){
		Vector3 position = transform.position;
		position.z = laneSet.transform.position.z;
		transform.position = position;
	}
}
