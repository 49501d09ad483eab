/*
 * Spawns a copy of the fuel prefab every 16 to 18 seconds while the player has not crashed and
 * Controller.fuel is true; the copy takes this emitter's x and z and keeps the prefab's own y.
 */
using UnityEngine;
using System.Collections;

public class MagnetEmitter : MonoBehaviour
{
	public GameObject fuel;  
	public float interval = 1f;
     
    public IEnumerator Start()
    {
		interval = Random.Range(16f, 18f); 
        // The float Random.Range result can be any value from 16 to 18.
        yield return new WaitForSeconds(interval);
        Emitter();
    }
    
     public void Emitter()
    {
			if (Controller.playerCrashed == false && Controller.fuel == true)
			{
            	GameObject clone = (GameObject) Instantiate(fuel);
            	clone.transform.position = new Vector3 (transform.position.x, clone.transform.position.y, clone.transform.position.z);
				clone.transform.position = new Vector3 (clone.transform.position.x, clone.transform.position.y, transform.position.z);
				// Starting Start again repeats the wait; once the condition fails, no new wait
				// begins and the spawn chain ends.
				StartCoroutine(Start());
			}
    }
}
