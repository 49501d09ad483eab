// The start. Unity is not rebuilt, so this plays the host's part and no more: with fresh
// PlayerPrefs it creates the boot object, fills each level the session reaches with just the
// objects its steps need (placeholder clips and art), and plays as a player would, from boot to
// the score table. Every figure printed is computed by the game's own classes.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// The menu button the next tap presses; Fill replaces it when a menu level loads and leaves it
	/// alone for City01.
	/// </summary>
	static GameObject button;

	static void Main()
	{
		// PlayerPrefs live in a static table for the whole process, so after this the record and
		// TotalMoney read 0 until the game writes them.
		PlayerPrefs.DeleteAll();
		// A fixed seed makes every UnityEngine.Random draw, and so each printed figure, repeat
		// from run to run.
		UnityEngine.Random.seed = 7;
		// Must be set before the first frame: Engine calls it at the end of the frame that loads a
		// level, after clearing the scene.
		Engine.levelLoaded = Fill;
		Make("Controller", typeof(Controller), typeof(AudioSource));
		// Two seconds are about 100 frames of 0.02 s.
		Engine.Run(2);
		foreach (string step in new[] { "ButtonPlay", "ButtonPlayMenuSelect", "ButtonCity01" })
		{
			// Behaviours get Start only inside a Step, so this frame starts the button Fill has
			// just made before the tap reaches it.
			Engine.Step();
			Console.WriteLine("tap " + step);
			// Two frames: the touch begins, then ends at the same point; a level load asked for in
			// the second frame is carried out, and Fill run, at that frame's end.
			Engine.Tap(button);
		}
		Engine.Run(2);
		// Ride, steering left and right by turns, until the score table is up (at most 120 s).
		for (int second = 0; second < 120 && GameObject.Find("ScoreTable(Clone)") == null; second++)
		{
			// Even seconds hold left and odd ones right; each key is released after its second, so
			// only one is ever held.
			Engine.Key(second % 2 == 0 ? "left" : "right", true);
			Engine.Run(1);
			Engine.Key(second % 2 == 0 ? "left" : "right", false);
		}
		Engine.Run(2);
		// Cloning renames only the root, so the table's children keep their names while the table
		// itself is found as ScoreTable(Clone).
		Console.WriteLine("distance: " + Label("ScoreTableDistance"));
		Console.WriteLine("money: " + Label("ScoreTableScore"));
		Console.WriteLine("total: " + Label("ScoreTable(Clone)"));
		Console.WriteLine("record: " + Label("ScoreTableRecord") + (GameObject.Find("NewHighScore(Clone)") ? " (new record)" : ""));
		Console.WriteLine("TotalMoney saved: " + PlayerPrefs.GetInt("TotalMoney"));
	}

	static string Label(string name)
	{
		GameObject label = GameObject.Find(name);
		// Gives "-" when no live object in the scene has that name.
		return label ? label.GetComponent<GUIText>().text : "-";
	}

	static GameObject Make(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		foreach (Type t in components) o.AddComponent(t);
		return o;
	}

	static GameObject Prefab(string name, params Type[] components)
	{
		// The object stays out of the scene, so its behaviours never get Start or Update; only
		// copies made by Instantiate do.
		GameObject o = Engine.Prefab(name);
		foreach (Type t in components) o.AddComponent(t);
		return o;
	}

	static GameObject Child(GameObject parent, string name, params Type[] components)
	{
		GameObject o = Make(name, components);
		// The parent setter keeps the world position, here the origin, and the child is copied
		// along with its parent.
		o.transform.parent = parent.transform;
		return o;
	}

	static void Fill(string level)
	{
		Console.WriteLine("level loaded: " + level);
		if (level == "MenuMain")
			button = Make("ButtonPlay", typeof(ButtonPlay), typeof(GUITexture), typeof(AudioSource));
		if (level == "MenuSelect")
			button = Make("ButtonPlayMenuSelect", typeof(ButtonPlayMenuSelect), typeof(GUITexture), typeof(AudioSource));
		if (level == "MenuLocation")
		{
			button = Make("ButtonCity01", typeof(ButtonCity01), typeof(GUITexture), typeof(AudioSource));
			button.GetComponent<ButtonCity01>().backGroundLoading = Prefab("BackGroundLoading", typeof(BackGroundLoading));
		}
		if (level == "City01")
			FillCity();
		// At (0.5, 0.5) on the 480 by 800 screen, the default 64-pixel inset covers 208 to 272
		// across and 368 to 432 up, so Tap lands at (240, 400). After City01 loads, the old button
		// is destroyed and reads false.
		if (button) button.transform.position = new Vector3(0.5f, 0.5f, 0);
	}

	static void FillCity()
	{
		Make("GamePlayController", typeof(GamePlayController));
		Message321GO countdown = Make("Message321GO", typeof(Message321GO)).GetComponent<Message321GO>();
		countdown.three = Prefab("three");
		countdown.two = Prefab("two");
		countdown.one = Prefab("one");
		countdown.go = Prefab("go");

		GameObject scoreTable = Prefab("ScoreTable", typeof(ScoreTableTotal), typeof(GUIText));
		scoreTable.GetComponent<ScoreTableTotal>().newHighScore = Prefab("NewHighScore");
		Child(scoreTable, "ScoreTableDistance", typeof(ScoreTableDistance), typeof(GUIText));
		Child(scoreTable, "ScoreTableScore", typeof(ScoreTableScore), typeof(GUIText));
		Child(scoreTable, "ScoreTableRecord", typeof(ScoreTableRecord), typeof(GUIText));
		Child(scoreTable, "ScoreTableTotalMoney", typeof(ScoreTableTotalMoney), typeof(GUIText));

		PlayerObject bike = Prefab("Moto01", typeof(PlayerObject), typeof(AudioSource), typeof(Animation)).GetComponent<PlayerObject>();
		// Instantiate points references into the copied tree at the copies and copies any other
		// reference, like this separate prefab, as it is.
		bike.scoreTable = scoreTable;
		bike.playerFall = new AnimationClip("fall");
		bike.run = new AnimationClip("run");
		bike.jump = new AnimationClip("jump");
		bike.jump02 = new AnimationClip("jump02");
		bike.crouch = new AnimationClip("crouch");
		bike.money = new AudioClip("money");
		bike.crash = new AudioClip("crash");
		GameObject player = Make("Player", typeof(Player), typeof(PlayerEmitter), typeof(AudioSource), typeof(Collider));
		player.tag = "Player";
		player.GetComponent<PlayerEmitter>().player01 = bike.gameObject;

		Make("DistanceController", typeof(DistanceController), typeof(GUIText));
		Make("MoneyController", typeof(MoneyController), typeof(GUIText));

		GameObject car = Prefab("Car", typeof(Cars), typeof(Collider), typeof(AudioSource));
		car.GetComponent<Cars>().crashSound = new AudioClip("carCrash");
		GameObject carsHolder = Make("CarsEmitterHolderBAA", typeof(CarsEmitterHolderBAA));
		CarsEmitterBAA cars = Child(carsHolder, "CarsEmitterBAA", typeof(CarsEmitterBAA)).GetComponent<CarsEmitterBAA>();
		// Every entry is the one Car prefab.
		cars.vehicles = new[] { car, car, car, car, car, car, car, car };

		GameObject coin = Prefab("Coin", typeof(Money), typeof(Collider));
		GameObject moneyHolder = Make("MoneyEmitterHolder", typeof(MoneyEmitterHolder));
		Child(moneyHolder, "MoneyEmitter", typeof(MoneyEmitter)).GetComponent<MoneyEmitter>().money = new[] { coin, coin, coin, coin };
	}
}
