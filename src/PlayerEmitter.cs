/*
 * Spawns the player prefab whose number, 1 to 6, matches Controller.moto when the scene starts.
 */
using UnityEngine;

public class PlayerEmitter : MonoBehaviour {
	public GameObject player01;
	public GameObject player02;
	public GameObject player03;
	public GameObject player04;
	public GameObject player05;
	public GameObject player06;

	void Start () {
		// Any other moto value spawns no player.
		if(Controller.moto==1) Instantiate(player01);
		if(Controller.moto==2) Instantiate(player02);
		if(Controller.moto==3) Instantiate(player03);
		if(Controller.moto==4) Instantiate(player04);
		if(Controller.moto==5) Instantiate(player05);
		if(Controller.moto==6) Instantiate(player06);
	}
}
