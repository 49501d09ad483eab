/*
 * Every frame, keeps this price text at the locker object's x and shows the selected bike's price:
 * moto02Price to moto06Price for Controller.moto 2 to 6. For moto 1 or any other value, the text
 * is left as it was.
 */
using System;
using UnityEngine;

[Serializable]
public class MotoPriceController : MonoBehaviour
{
	public GameObject locker;

	public MotoPriceController()
	{
	}

	public virtual void Update()
	{
		Vector3 position = base.transform.position;
		position.x = locker.transform.position.x;
		base.transform.position = position;
		if (Controller.moto == 2)
		{
			base.guiText.text = "$ " + Controller.moto02Price.ToString();
		}
		if (Controller.moto == 3)
		{
			base.guiText.text = "$ " + Controller.moto03Price.ToString();
		}
		if (Controller.moto == 4)
		{
			base.guiText.text = "$ " + Controller.moto04Price.ToString();
		}
		if (Controller.moto == 5)
		{
			base.guiText.text = "$ " + Controller.moto05Price.ToString();
		}
		if (Controller.moto == 6)
		{
			base.guiText.text = "$ " + Controller.moto06Price.ToString();
		}
	}

	public virtual void Main()
	{
	}
}
