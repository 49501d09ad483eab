using UnityEngine;

public class ButtonCity02 : MonoBehaviour
{
	public GameObject backGroundLoading;
	// Set when a mouse click has been handled in OnMouseDown, so that the click's release does not
	// start a second loading screen.
	bool clicked;

	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
		     {
            	// City 2 opens only when Controller.city02 == 1, and also only when no dialog is
            	// open.
            	if (GameObject.Find("question") == null && GameObject.Find("iap") == null && Controller.city02 == 1 && !clicked)
				{
               		audio.Play();
					Controller.city = 2;			
					Instantiate(backGroundLoading);
				}
		    }
		if(Input.GetMouseButtonUp(0))
			clicked = false;
	}
	
	public void OnMouseDown()
	{
        // Requires the unlock flag and no open dialog, as Update does.
        if (GameObject.Find("question") == null && GameObject.Find("iap") == null && Controller.city02 == 1) 
			{
               	audio.Play();
				Controller.city = 2;			
				Instantiate(backGroundLoading);
			}
		clicked = true;
    }  
}
