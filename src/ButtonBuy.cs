/*
 * Drives a buy button for the moto selected in Controller.moto. Every frame it places the button
 * by whether that moto's ownership flag (moto01 to moto06) is 1 or 0. A mouse release over its GUI
 * texture, or OnMouseDown, buys the selected moto when totalMoney covers its price: the price is
 * subtracted, the flag is set to 1, both values are saved to PlayerPrefs and the sound is played.
 * When money is short and the moto is unowned, it spawns the question prefab unless an object
 * named question already exists.
 */
using UnityEngine;

public class ButtonBuy : MonoBehaviour
{
	/// <summary>
	/// Prefab shown when the selected moto cannot be afforded; the duplicate check looks for an
	/// existing object by the name question.
	/// </summary>
	public GameObject question;
 
	public void Update ()
	{
		// Each frame re-applies the position for the selected moto, so the button follows a
		// purchase on the very next frame. With a GUITexture, x is in viewport units where 0 to 1
		// spans the screen, so x = 2 puts the button past the right edge once the moto is owned,
		// while 0.74 keeps it on screen. A moto value with no matching pair leaves the position
		// unchanged.
		if (Controller.moto == 1 && Controller.moto01 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 1 && Controller.moto01 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
			
		if (Controller.moto == 2 && Controller.moto02 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 2 && Controller.moto02 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
		
		if (Controller.moto == 3 && Controller.moto03 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 3 && Controller.moto03 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
		
		if (Controller.moto == 4 && Controller.moto04 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 4 && Controller.moto04 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
		
		if (Controller.moto == 5 && Controller.moto05 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 5 && Controller.moto05 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
		
		if (Controller.moto == 6 && Controller.moto06 == 1)
			{float x = 2;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
				
		if (Controller.moto == 6 && Controller.moto06 == 0)
			{float x = 0.74f;
            Vector3 y = transform.position;
            y.x = x;
            transform.position = y;}
			
		// Purchase path for a mouse release over the button. Moto 1 has no branch here, so
		// pressing the button with moto 1 selected changes nothing.
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		     {
			// Money equal to the price is enough: a balance of 300 against a price of 300 buys the
			// moto and leaves 0.
			if (Controller.moto == 2 && Controller.totalMoney >= Controller.moto02Price)	
            {
               	Controller.totalMoney -= Controller.moto02Price;
                Controller.moto02 = 1;
               	// The flag and the new balance are written together, so the stored ownership and
               	// money stay in step.
               	PlayerPrefs.SetInt("Moto02", Controller.moto02);
               	PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
               	// The sound plays only on a successful purchase, never when the dialog is spawned.
               	audio.Play();
           	}
            	// Runs after the purchase step, so the ownership test is what keeps the dialog
            	// from following a successful buy: with 500 money and a price of 300 the buy
            	// leaves 200, which is at most 300, but moto02 is now 1 and no dialog appears. The
            	// Find check stops a second dialog from stacking on an open one.
            	if (Controller.moto == 2 && Controller.totalMoney <= Controller.moto02Price 
                		&& Controller.moto02 == 0 && GameObject.Find("question") == null)
					Instantiate(question);
				
			if (Controller.moto == 3 && Controller.totalMoney >= Controller.moto03Price)	
            {
                Controller.totalMoney -= Controller.moto03Price;
                Controller.moto03 = 1;
                PlayerPrefs.SetInt("Moto03", Controller.moto03);
                PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
                audio.Play();
			}
            	   
            	if (Controller.moto == 3 && Controller.totalMoney <= Controller.moto03Price
                		&& Controller.moto03 == 0 && GameObject.Find("question") == null)
					Instantiate(question);
				
			if (Controller.moto == 4 && Controller.totalMoney >= Controller.moto04Price)	
            {
               	Controller.totalMoney -= Controller.moto04Price;
                Controller.moto04 = 1;
                PlayerPrefs.SetInt("Moto04", Controller.moto04);
                PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
               	audio.Play();
			}
            	   
            	if (Controller.moto == 4 && Controller.totalMoney <= Controller.moto04Price
                		&& Controller.moto04 == 0 && GameObject.Find("question") == null)
					Instantiate(question);
				
			if (Controller.moto == 5 && Controller.totalMoney >= Controller.moto05Price)	
            {
                Controller.totalMoney -= Controller.moto05Price;
                Controller.moto05 = 1;
                PlayerPrefs.SetInt("Moto05", Controller.moto05);
                PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
                audio.Play();
			}
           	  	
            	if (Controller.moto == 5 && Controller.totalMoney <= Controller.moto05Price
                		&& Controller.moto05 == 0 && GameObject.Find("question") == null)
					Instantiate(question);
				
			// Moto 6 follows the same buy-then-dialog sequence as motos 2 to 5.
			if (Controller.moto == 6 && Controller.totalMoney >= Controller.moto06Price)	
            {
                Controller.totalMoney -= Controller.moto06Price;
               	Controller.moto06 = 1;
                PlayerPrefs.SetInt("Moto06", Controller.moto06);
                PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
                audio.Play();
			}
            	   
            	if (Controller.moto == 6 && Controller.totalMoney <= Controller.moto06Price
                		&& Controller.moto06 == 0 && GameObject.Find("question") == null)
					Instantiate(question);
				}
  	}
  	
	/// <summary>
	/// Covers motos 2 to 5 with the same buy-then-dialog order as the release path in Update, so a
	/// purchase here also sets the flag before the dialog check runs.
	/// </summary>
	public void OnMouseDown()
	{
		if (Controller.moto == 2 && Controller.totalMoney >= Controller.moto02Price)	
        {
        	Controller.totalMoney -= Controller.moto02Price;
            Controller.moto02 = 1;
            PlayerPrefs.SetInt("Moto02", Controller.moto02);
            PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
            audio.Play();
        }
        if (Controller.moto == 2 && Controller.totalMoney <= Controller.moto02Price 
            && Controller.moto02 == 0 && GameObject.Find("question") == null)
			Instantiate(question);
			
		if (Controller.moto == 3 && Controller.totalMoney >= Controller.moto03Price)	
        {
            Controller.totalMoney -= Controller.moto03Price;
            Controller.moto03 = 1;
            PlayerPrefs.SetInt("Moto03", Controller.moto03);
            PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
            audio.Play();
		}
		if (Controller.moto == 3 && Controller.totalMoney <= Controller.moto03Price
            && Controller.moto03 == 0 && GameObject.Find("question") == null)
			Instantiate(question);
			
		if (Controller.moto == 4 && Controller.totalMoney >= Controller.moto04Price)	
        {
           	Controller.totalMoney -= Controller.moto04Price;
            Controller.moto04 = 1;
            PlayerPrefs.SetInt("Moto04", Controller.moto04);
            PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
           	audio.Play();
		}
		if (Controller.moto == 4 && Controller.totalMoney <= Controller.moto04Price
           	&& Controller.moto04 == 0 && GameObject.Find("question") == null)
			Instantiate(question);
			
		if (Controller.moto == 5 && Controller.totalMoney >= Controller.moto05Price)	
        {
            Controller.totalMoney -= Controller.moto05Price;
            Controller.moto05 = 1;
            PlayerPrefs.SetInt("Moto05", Controller.moto05);
            PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
            audio.Play();
		}
        if (Controller.moto == 5 && Controller.totalMoney <= Controller.moto05Price
            && Controller.moto05 == 0 && GameObject.Find("question") == null)
			Instantiate(question);
	} 
}
