/*
 * Gives a container a random lane and random mirroring, and destroys it once it is 5 units behind
 * the player.
 */
using System;
using UnityEngine;

[Serializable]
public class Container03 : MonoBehaviour
{
	public int xRange = 1;
	
	public Transform main;

	public virtual void Start()
	{
		this.main = GameObject.Find("Player").transform;
		// Integer Range excludes 10, so 1 to 5 (five of nine results) picks x -0.15 and 6 to 9
		// picks 0.53; the two checks cover every result.
		this.xRange = UnityEngine.Random.Range(1,10);
	
		if (this.xRange <= 5)  {
			Vector3 position = this.transform.position;
			position.x = -0.15f;
			this.transform.position = position;
		}
		
		if (this.xRange >= 6) {
			Vector3 position = this.transform.position;
			position.x = 0.53f;
			this.transform.position = position;
		}
			// A second roll, independent of the lane, picks the mirroring the same way: 1 to 5
			// gives x scale -1, 6 to 9 gives 1.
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
