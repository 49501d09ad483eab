// Stand-in for the GoogleIAB billing plugin: there is no store here. Every purchase answers
// unpaid and nothing is credited; only a test's own call to AnswerPaid makes it answer paid, and
// then the paid product is handed to the game's "Controller" object as the message PurchaseSucceeded.
using UnityEngine;

public class GoogleIAB
{
	static GoogleIAB instance;
	bool paid;

	/// <summary>The product last asked for.</summary>
	public string lastProduct;

	public static GoogleIAB Instance()
	{
		if (instance == null) instance = new GoogleIAB();
		return instance;
	}

	/// <summary>For tests only: whether the next purchases are paid.</summary>
	public void AnswerPaid(bool paid) { this.paid = paid; }

	public void Purchase(string productId)
	{
		lastProduct = productId;
		if (paid) GameObject.Find("Controller").SendMessage("PurchaseSucceeded", productId);
	}
}
