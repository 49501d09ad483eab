using UnityEngine;

public class ButtonCity04 : MonoBehaviour
{
	public GameObject backGroundLoading;

	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
		     {
            	// City 4 opens only when Controller.city04 == 1, and also only when no dialog is
            	// open.
            	if (GameObject.Find("question") == null && GameObject.Find("iap") == null && Controller.city04 == 1)
				{
               		audio.Play();
					Controller.city = 4;			
					Instantiate(backGroundLoading);
				}
		    }
	}
	
	public void OnMouseDown()
	{
        // Still requires the unlock flag, but does not check for dialogs.
        if (Controller.city04 == 1) 
			{
               	audio.Play();
				Controller.city = 4;			
				Instantiate(backGroundLoading);
			}
    }  
}
