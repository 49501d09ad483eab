/*
 * Settles a finished run once at start, saving the totals to PlayerPrefs, then shows the run total
 * every frame.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class ScoreTableTotal : MonoBehaviour
{
	public GameObject newHighScore;

	public virtual IEnumerator Start()
	{
		// The cast truncates, so 120 money plus 45.7 m gives a total of 165.
		Controller.total = (int)(Controller.money + Controller.distance);
		Controller.totalMoney += Controller.total;
		PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		// A total equal to the record also counts, so a tie still shows the high-score object
		// after one second.
		if (Controller.total >= Controller.record) {
			Controller.record = Controller.total;
			PlayerPrefs.SetInt("Record", Controller.record);
			yield return new WaitForSeconds(1);
	
			UnityEngine.Object.Instantiate(this.newHighScore);
		}
	}
	
	public virtual void Update()
	{
		this.guiText.text = "$ " + Controller.total.ToString();
	}
}
