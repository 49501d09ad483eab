/*
 * Quits the application when a mouse release lands on this GUI texture and no object named iap
 * exists.
 */
using UnityEngine;

public class ButtonExit : MonoBehaviour
{  
	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ) )
		     {
            	if (GameObject.Find("iap") == null)
				Application.Quit();
		     }
  	}
}
