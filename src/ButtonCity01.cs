using UnityEngine;

public class ButtonCity01 : MonoBehaviour
{
	public GameObject backGroundLoading;
	// Set when a mouse click has been handled in OnMouseDown, so that the click's release does not
	// start a second loading screen.
	bool clicked;

	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
		     {
            	// Ignored while a "question" or "iap" object exists, so open dialogs block this
            	// button.
            	if (GameObject.Find("question") == null && GameObject.Find("iap") == null && !clicked)
				{
               		audio.Play();
					Controller.city = 1;			
					Instantiate(backGroundLoading);
				}
		    }
		if(Input.GetMouseButtonUp(0))
			clicked = false;
	}
	/// <summary>
	/// This path applies the same dialog checks as Update.
	/// </summary>
	public void OnMouseDown()
	{
		if (GameObject.Find("question") == null && GameObject.Find("iap") == null)
		{
        	audio.Play();
			Controller.city = 1;			
			Instantiate(backGroundLoading);
		}
		clicked = true;
    }  
}
