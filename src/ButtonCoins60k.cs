/*
 * Plays a click sound and requests purchase of coins60k on mouse release over its texture or
 * press.
 */
using UnityEngine;

public class ButtonCoins60k : MonoBehaviour 
{
	void Update () {
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition)){
			audio.Play();
			GoogleIAB.Instance().Purchase("coins60k");
		}
	}
	void  OnMouseDown (){
		audio.Play();
		GoogleIAB.Instance().Purchase("coins60k");		
	}
}
