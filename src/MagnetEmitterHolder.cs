/*
 * Keeps this object 30 units ahead of Player along z every frame and, about every 0.1 seconds,
 * moves its x to one of three fixed values picked at random.
 */
using UnityEngine;
using System.Collections;

public class MagnetEmitterHolder : MonoBehaviour
{
	public Transform main;
	
	public void Start()
	{
		main = GameObject.Find("Player").transform;
		StartCoroutine(Restart());
	}
	public void Update()
	{
		transform.position = new Vector3 (transform.position.x, transform.position.y, main.transform.position.z + 30); 
    }
	
	public IEnumerator Restart()
	{
		// Random.Range with ints excludes the upper bound, so xRange is 1, 2 or 3 and exactly one
		// branch below runs.
		int xRange = Random.Range(1,4);
        
		if (xRange == 1)
		{
			float x = -0.21f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;
          
       	}
		if (xRange == 2)
		{
			float x = 0.52f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;
		}
		if (xRange == 3)
		{
			float x = 1.18f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;
		}
        yield return new WaitForSeconds(0.1f);

        // Calling Start again looks up Player anew and starts a fresh Restart coroutine, which is
        // what makes the lane pick repeat.
        Start();
	}
}
