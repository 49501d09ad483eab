/*
 * Plays its sound and destroys the parent object on a click or press over this element.
 */
using UnityEngine;

public class Back : MonoBehaviour 
{
	void  Update (){
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition)){
			audio.Play();
			Destroy(transform.parent.gameObject);
		}
	}
	void  OnMouseDown (){
		audio.Play();
		Destroy(transform.parent.gameObject);
	}
}
