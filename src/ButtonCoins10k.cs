/*
 * Plays a click sound and requests purchase of coins10k on mouse release over its texture or
 * press.
 */
using UnityEngine;

public class ButtonCoins10k : MonoBehaviour 
{
	void Update () {
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition)){
			audio.Play();
			GoogleIAB.Instance().Purchase("coins10k");
		}
	}
	void  OnMouseDown (){
		audio.Play();
		GoogleIAB.Instance().Purchase("coins10k");				
	}
}
