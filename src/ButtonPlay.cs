/*
 * On start, sends Pitch to the Controller object; afterwards loads MenuSelect with a click sound
 * on release or OnMouseDown, unless blockTouch is true.
 */
using UnityEngine;

public class ButtonPlay : MonoBehaviour
{
	
	public void Start()
	{
		// DontRequireReceiver keeps the call from raising an error when nothing on Controller
		// handles Pitch.
		GameObject.Find("Controller").SendMessage("Pitch",SendMessageOptions.DontRequireReceiver);
	}
	
	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ) 
			&& Controller.blockTouch == false)
		     {
                audio.Play();
                Application.LoadLevel("MenuSelect");
		     }
  	}
	public void OnMouseDown()
	{
        if (Controller.blockTouch == false) 
		{
        	audio.Play();
            Application.LoadLevel("MenuSelect");
        }
    } 
}
