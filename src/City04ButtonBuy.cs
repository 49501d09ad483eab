/*
 * Buy button for the city tracked by Controller.city04, placed at x 0.8 while unbought and at x 2
 * once bought. A mouse release over the GUITexture or a press buys the city when totalMoney covers
 * city04Price. Otherwise it spawns the question prefab when no "question" object exists.
 */
using System;
using UnityEngine;

[Serializable]
public class City04ButtonBuy : MonoBehaviour
{
	public GameObject question;

	public City04ButtonBuy()
	{
	}

	public virtual void Update()
	{
		if (Controller.city04 == 1)
		{
			Vector3 position = base.transform.position;
			position.x = 2f;
			base.transform.position = position;
		}
		if (Controller.city04 == 0)
		{
			Vector3 position = base.transform.position;
			position.x = 0.8f;
			base.transform.position = position;
		}
		if (Input.GetMouseButtonUp(0) && base.guiTexture.HitTest(Input.mousePosition))
		{
			// As in City02ButtonBuy, the owned flag and the new balance are stored in PlayerPrefs.
			if (Controller.totalMoney >= Controller.city04Price)
			{
				base.audio.Play();
				Controller.totalMoney -= Controller.city04Price;
				Controller.city04 = 1;
				PlayerPrefs.SetInt("City04", Controller.city04);
				PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
			}
			// Example: with a balance of 250 and a price of 400, the buy step is skipped, and this
			// test passes because 250 <= 400 and city04 is 0. The prompt is then spawned once,
			// unless "question" is found.
			if (Controller.totalMoney <= Controller.city04Price && Controller.city04 == 0 && GameObject.Find("question") == null)
			{
				UnityEngine.Object.Instantiate(this.question);
			}
		}
	}

	public virtual void OnMouseDown()
	{
		if (Controller.totalMoney >= Controller.city04Price)
		{
			base.audio.Play();
			Controller.totalMoney -= Controller.city04Price;
			Controller.city04 = 1;
			PlayerPrefs.SetInt("City04", Controller.city04);
			PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		}
		if (Controller.totalMoney <= Controller.city04Price && Controller.city04 == 0 && GameObject.Find("question") == null)
		{
			UnityEngine.Object.Instantiate(this.question);
		}
	}

	public virtual void Main()
	{
	}
}
