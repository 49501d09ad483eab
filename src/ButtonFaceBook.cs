/*
 * Plays the click sound and opens a fixed web page, both when a mouse release lands on this GUI
 * texture and when OnMouseDown fires.
 */
using UnityEngine;

public class ButtonFaceBook : MonoBehaviour
{
	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ) )
		     {
               	audio.Play();
                Application.OpenURL("https://www.facebook.com/example.profile");
		     }
  	}
	
	public void OnMouseDown()
	{
        audio.Play();
        Application.OpenURL("https://www.facebook.com/example.profile");
    }  
}
