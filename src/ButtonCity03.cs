using UnityEngine;

public class ButtonCity03 : MonoBehaviour
{
	public GameObject backGroundLoading;

	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
		     {
            	// City 3 opens only when Controller.city03 == 1, and also only when no dialog is
            	// open.
            	if (GameObject.Find("question") == null && GameObject.Find("iap") == null && Controller.city03 == 1)
				{
               		audio.Play();
					Controller.city = 3;			
					Instantiate(backGroundLoading);
				}
		    }
	}
	
	public void OnMouseDown()
	{
        // Still requires the unlock flag, but does not check for dialogs.
        if (Controller.city03 == 1) 
			{
               	audio.Play();
				Controller.city = 3;			
				Instantiate(backGroundLoading);
			}
    }  
}
