using UnityEngine;

public class ButtonCity01 : MonoBehaviour
{
	public GameObject backGroundLoading;

	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
		     {
            	// Ignored while a "question" or "iap" object exists, so open dialogs block this
            	// button.
            	if (GameObject.Find("question") == null && GameObject.Find("iap") == null)
				{
               		audio.Play();
					Controller.city = 1;			
					Instantiate(backGroundLoading);
				}
		    }
	}
	/// <summary>
	/// This path skips the dialog checks that Update applies.
	/// </summary>
	public void OnMouseDown()
	{
        	audio.Play();
			Controller.city = 1;			
			Instantiate(backGroundLoading);
    }  
}
