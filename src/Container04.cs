/*
 * Puts a container at x 0.19 with random mirroring, and destroys it once it is 5 units behind the
 * player.
 */
using System;
using UnityEngine;


[Serializable]
public class Container04 : MonoBehaviour
{
	public int xRange = 1;
	
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		
		Vector3 position = this.transform.position;
		position.x = 0.19f;
		this.transform.position = position;
		
		// Integer Range excludes 10, so 1 to 5 (five of nine results) mirrors x scale to -1, and 6
		// to 9 sets it to 1.
		this.xRange = UnityEngine.Random.Range(1,10);
		
		if (this.xRange <= 5)  {
			Vector3 localScale = this.transform.localScale;
			localScale.x = -1;
			this.transform.localScale = localScale;
		}
		
		if (this.xRange >= 6) {
			Vector3 localScale = this.transform.localScale;
			localScale.x = 1;
			this.transform.localScale = localScale;
		}
	}
	
	public virtual void Update()
	{
		if (this.transform.position.z <= this.main.transform.position.z - 5) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
