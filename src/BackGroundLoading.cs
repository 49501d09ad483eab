/*
 * Waits two seconds, then loads the scene matching Controller.city; a value outside 1 to 4 loads
 * no scene.
 */
using UnityEngine;
using System.Collections;

public class BackGroundLoading : MonoBehaviour
{
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(2);
		if (Controller.city == 1)
			Application.LoadLevel("City01");
		if (Controller.city == 2)
			Application.LoadLevel("City03");
		if (Controller.city == 3)
			Application.LoadLevel("City05");
		if (Controller.city == 4)
			Application.LoadLevel("City06");
    	
	}
}
