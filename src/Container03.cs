using System;
using UnityEngine;

[Serializable]
public class Container03 : MonoBehaviour
{
	public int xRange = 1;
	
	public Transform main;

	public virtual void Start()
	{
		// Finds the object named "Player" once at start; Update relies on it, so the scene must
		// contain it before this spawns.
		this.main = GameObject.Find("Player").transform;
		// Random.Range with ints excludes the upper bound, so values run 1 to 9: 1-5 picks the
		// left x, 6-9 the right.
		this.xRange = UnityEngine.Random.Range(1,10);
	
		if (this.xRange <= 5)  {
			float x = -0.15f;
			Vector3 localPosition = this.transform.position;
			localPosition.x = x;
			this.transform.position = localPosition;
		}
		
		if (this.xRange >= 6) {
			float x2 = 0.53f;
			Vector3 localPosition2 = this.transform.position;
			localPosition2.x = x2;
			this.transform.position = localPosition2;
		}
			// A second independent roll decides mirroring, so position and facing vary separately.
			this.xRange = UnityEngine.Random.Range(1,10);
		
		if (this.xRange <= 5)  {
			int x3 = -1;
			Vector3 localScale = this.transform.localScale;
			localScale.x = x3;
			this.transform.localScale = localScale;
		}
		
		if (this.xRange >= 6) {
			int x4 = 1;
			Vector3 localScale2 = this.transform.localScale;
			localScale2.x = x4;
			this.transform.localScale = localScale2;
		}
	}
	
	public virtual void Update()
	{
		// Removed once it is 5 units behind the player.
		if (this.transform.position.z <= this.main.transform.position.z - 5) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
