/*
 * Loads saved progress into static fields that other scripts read and write, keeps itself alive
 * across scene loads, adjusts its music pitch and turns completed coin purchases into objects that
 * credit the pack. Start reads the saved values, waits two seconds and then loads MenuMain.
 */
using UnityEngine;
using System.Collections;

public class Controller : MonoBehaviour 
{
	public static bool playerCrashed;
	public static bool isPaused;	
	public static bool canPlay;
	public static bool lowFuel;
	public static bool fuel=true;
	public static bool isJumping;
	public static bool isCrouch;
	public static bool magnet;	
	public static bool blockTouch;
	public static int times=1;	
	public static float speed=8;
	public static int city=1;
	public static int city02;
	public static int city03;
	public static int city04;
	public static int city02Price=10000;
	public static int city03Price=20000;
	public static int city04Price=30000;
	public static int moto=1;
	public static int moto01=1;
	public static int moto02;
	public static int moto03;
	public static int moto04;
	public static int moto05;
	public static int moto06;
	public static int moto02Price=10000;
	public static int moto03Price=20000;
	public static int moto04Price=30000;
	public static int moto05Price=40000;
	public static int moto06Price=50000;
	public static float distance;
	public static int money;
	public static float turboMoney;
	public static int total;
	public static int record;
	public static int totalMoney;	
	public static int volume=5;
	public static int music;

	IEnumerator Start () {
		//Guardados
		totalMoney=PlayerPrefs.GetInt("TotalMoney");
		music = PlayerPrefs.GetInt("Music");
		// A saved mute stops the music that the boot scene starts.
		if(music==1)
		GetComponent<AudioSource>().Stop();
		record =PlayerPrefs.GetInt("Record");
		city02=PlayerPrefs.GetInt("City02");
		city03=PlayerPrefs.GetInt("City03");
		city04=PlayerPrefs.GetInt("City04");
		moto02=PlayerPrefs.GetInt("Moto02");
		moto03=PlayerPrefs.GetInt("Moto03");
		moto04=PlayerPrefs.GetInt("Moto04");
		moto05=PlayerPrefs.GetInt("Moto05");
		moto06=PlayerPrefs.GetInt("Moto06");
		// Without this, the object, its audio source and the purchase handler would be destroyed
		// when MenuMain loads.
		DontDestroyOnLoad(transform.gameObject);
		Screen.sleepTimeout= SleepTimeout.NeverSleep;			
		Screen.SetResolution(480,800, true);		
		Application.targetFrameRate=800;	
		record =PlayerPrefs.GetInt("Record");	
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MenuMain");
	}

	void Update () {	
	}

	void Pitch(){
		GetComponent<AudioSource>().pitch=1;
	}

	/// <summary>
	/// Raises pitch by 0.016 per call only while speed is 20 or less; Pitch puts it back to 1.
	/// </summary>
	void PitchAdd(){
		if(speed<=20)
		GetComponent<AudioSource>().pitch+=0.016f;
	}

	// Billing hands a paid purchase here; the matching CoinsNNk object credits the pack.
	void PurchaseSucceeded(string productId){
		// The new object is named after the product ID; an unmatched ID leaves it with no credit
		// component.
		GameObject pack = new GameObject(productId);
		if(productId=="coins10k") pack.AddComponent<Coins10k>();
		if(productId=="coins30k") pack.AddComponent<Coins30k>();
		if(productId=="coins60k") pack.AddComponent<Coins60k>();
		if(productId=="coins120k") pack.AddComponent<Coins120k>();
		if(productId=="coins250k") pack.AddComponent<Coins250k>();
		if(productId=="coins500k") pack.AddComponent<Coins500k>();
	}

	/// <summary>
	/// Waits two seconds, then returns to MenuMain.
	/// </summary>
	IEnumerator GameEnd() {		
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MenuMain");
	}
}
