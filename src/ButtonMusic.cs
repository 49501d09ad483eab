/*
 * Toggles music on each mouse release over this GUI texture: setting Controller.music to 1 stops
 * the audio on the Controller object, 0 plays it again, and each change is saved under Music; any
 * other value is ignored.
 */
using UnityEngine;

public class ButtonMusic : MonoBehaviour
{   
	public AudioClip music;
 
	public void Update ()
	{
    	if(Input.GetMouseButtonUp(0) && guiTexture.HitTest( Input.mousePosition ))
			if (Controller.music == 0)
		    {
		    	Controller.music = 1;
                GameObject.Find("Controller").audio.Stop();
                PlayerPrefs.SetInt("Music", Controller.music);
            }
            else if (Controller.music == 1)
            {
			 	Controller.music = 0;
                GameObject.Find("Controller").audio.Play();
				PlayerPrefs.SetInt("Music", Controller.music);
            }
  	}
}
