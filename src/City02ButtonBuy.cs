/*
 * Buy button for the city tracked by Controller.city02. It sits at x 0.8 while unbought and moves
 * to x 2 once bought. A click that can pay deducts city02Price from totalMoney, sets the flag and
 * stores both values in PlayerPrefs. Otherwise it spawns the question prefab, unless an object
 * named "question" already exists.
 */
using System;
using UnityEngine;

[Serializable]
public class City02ButtonBuy : MonoBehaviour
{
	public GameObject question;

	public City02ButtonBuy()
	{
	}

	public virtual void Update()
	{
		if (Controller.city02 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.city02 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 0.8f;
			base.transform.position = position;
		}
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition))
		{
			if (Controller.totalMoney >= Controller.city02Price)
			{
				base.audio.Play();
				Controller.totalMoney -= Controller.city02Price;
				Controller.city02 = 1;
				PlayerPrefs.SetInt("City02", Controller.city02);
				PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
			}
			// This check uses the balance left after the purchase step. With 100 and a price of
			// 300, nothing is bought and the prompt appears. With 300, the buy drops the balance
			// to 0 and city02 becomes 1, so no prompt appears.
			if (Controller.totalMoney <= Controller.city02Price && Controller.city02 == 0 && GameObject.Find("question") == null)
			{
				UnityEngine.Object.Instantiate(this.question);
			}
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.totalMoney >= Controller.city02Price)
		{
			base.audio.Play();
			Controller.totalMoney -= Controller.city02Price;
			Controller.city02 = 1;
			PlayerPrefs.SetInt("City02", Controller.city02);
			PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		}
		if (Controller.totalMoney <= Controller.city02Price && Controller.city02 == 0 && GameObject.Find("question") == null)
		{
			UnityEngine.Object.Instantiate(this.question);
		}
	}

	public virtual void Main()
	{
	}
}
