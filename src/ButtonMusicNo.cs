/*
 * Hides this GUI texture while Controller.music is 0 and shows it at 1, leaving it unchanged
 * whenever an iap object exists.
 */
using UnityEngine;

public class ButtonMusicNo : MonoBehaviour {  
	
	public void Update ()
	{
		if (Controller.music == 0 && GameObject.Find("iap") == null)		
			(GetComponent(typeof(GUITexture)) as GUITexture).enabled = false;
		
        if (Controller.music == 1 && GameObject.Find("iap") == null)			
			(GetComponent(typeof(GUITexture)) as GUITexture).enabled = true;
				
	}
}
