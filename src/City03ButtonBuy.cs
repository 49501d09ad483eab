/*
 * Buy button for the city tracked by Controller.city03, placed at x 0.38 while unbought and at x 2
 * once bought. A mouse release over the GUITexture or a press runs the same two steps: buy if
 * totalMoney covers city03Price, otherwise spawn the question prefab when no "question" object
 * exists.
 */
using System;
using UnityEngine;

[Serializable]
public class City03ButtonBuy : MonoBehaviour
{
	public GameObject question;

	public City03ButtonBuy()
	{
	}

	public virtual void Update()
	{
		if (Controller.city03 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.city03 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 0.38f;
			base.transform.position = position;
		}
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition))
		{
			// As in City02ButtonBuy, the owned flag and the new balance are stored in PlayerPrefs.
			if (Controller.totalMoney >= Controller.city03Price)
			{
				base.audio.Play();
				Controller.totalMoney -= Controller.city03Price;
				Controller.city03 = 1;
				PlayerPrefs.SetInt("City03", Controller.city03);
				PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
			}
			// Because this runs after the buy step, a successful purchase never also spawns the
			// prompt, since city03 is then 1. A balance equal to the price counts as affordable,
			// because the buy test uses >=.
			if (Controller.totalMoney <= Controller.city03Price && Controller.city03 == 0 && GameObject.Find("question") == null)
			{
				UnityEngine.Object.Instantiate(this.question);
			}
		}
	}

	public virtual void OnMouseDown()
	{
		// These are the same purchase and prompt steps as in Update, here triggered by a mouse
		// press on the object.
		if (Controller.totalMoney >= Controller.city03Price)
		{
			base.audio.Play();
			Controller.totalMoney -= Controller.city03Price;
			Controller.city03 = 1;
			PlayerPrefs.SetInt("City03", Controller.city03);
			PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		}
		if (Controller.totalMoney <= Controller.city03Price && Controller.city03 == 0 && GameObject.Find("question") == null)
		{
			UnityEngine.Object.Instantiate(this.question);
		}
	}

	public virtual void Main()
	{
	}
}
