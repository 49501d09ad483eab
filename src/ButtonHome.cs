/*
 * Loads the MenuMain scene with a click sound, from a release over this GUI texture or from
 * OnMouseDown, unless Controller.blockTouch is true.
 */
using UnityEngine;

public class ButtonHome : MonoBehaviour
{ 
	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ) 
			&& GameObject.Find("question") == null
				&& GameObject.Find("iap") == null
					&& Controller.blockTouch == false)
		     {
                audio.Play();
                Application.LoadLevel("MenuMain");
		     }
  	}
	
	public void OnMouseDown()
	{
        // Unlike Update, this path checks only blockTouch and not the question or iap objects.
        if (Controller.blockTouch == false) 
			{
               	audio.Play();
                Application.LoadLevel("MenuMain");
			}
    }  
}
