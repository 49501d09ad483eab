using System;
using UnityEngine;


[Serializable]
public class Container04 : MonoBehaviour
{
	public int xRange = 1;
	
	public Transform main;

	public virtual void Start()
	{
		// Needs an object named "Player" in the scene; Update dereferences it every frame.
		this.main = GameObject.Find("Player").transform;
		
		float x = 0.19f;
		Vector3 localPosition = this.transform.position;
		localPosition.x = x;
		this.transform.position = localPosition;
		
		// Integer range 1 to 9; values 1-5 mirror the model on x, 6-9 keep normal scale.
		this.xRange = UnityEngine.Random.Range(1,10);
		
		if (this.xRange <= 5)  {
			int x2 = -1;
			Vector3 localScale = this.transform.localScale;
			localScale.x = x2;
			this.transform.localScale = localScale;
		}
		
		if (this.xRange >= 6) {
			int x3 = 1;
			Vector3 localScale2 = this.transform.localScale;
			localScale2.x = x3;
			this.transform.localScale = localScale2;
		}
	}
	
	public virtual void Update()
	{
		// Despawns once 5 units behind the player.
		if (this.transform.position.z <= this.main.transform.position.z - 5) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
