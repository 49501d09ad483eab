using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the objects a test uses on the stand-in host.</summary>
static class Scene
{
	static readonly FieldInfo[] statics = typeof(Controller).GetFields(BindingFlags.Public | BindingFlags.Static);
	static readonly object[] startValues = Array.ConvertAll(statics, f => f.GetValue(null));

	/// <summary>An empty scene, fresh PlayerPrefs, Controller's statics as at start, unpaid billing.</summary>
	public static void Fresh()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		for (int i = 0; i < statics.Length; i++) statics[i].SetValue(null, startValues[i]);
		UnityEngine.Random.seed = 1;
		GoogleIAB.Instance().AnswerPaid(false);
	}

	public static GameObject Make(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		foreach (Type t in components) o.AddComponent(t);
		return o;
	}

	public static GameObject Prefab(string name, params Type[] components)
	{
		GameObject o = Engine.Prefab(name);
		foreach (Type t in components) o.AddComponent(t);
		return o;
	}

	public static GameObject Child(GameObject parent, string name, params Type[] components)
	{
		GameObject o = Make(name, components);
		o.transform.parent = parent.transform;
		return o;
	}

	public static T Get<T>(this GameObject o) where T : Component { return o.GetComponent<T>(); }

	public static GameObject At(this GameObject o, float x, float y, float z = 0)
	{
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	/// <summary>A GUITexture button with its script and click sound, at a viewport point.</summary>
	public static GameObject Button(Type script, float x = 0.5f, float y = 0.5f)
	{
		return Make(script.Name, script, typeof(GUITexture), typeof(AudioSource)).At(x, y);
	}

	/// <summary>The boot object "Controller" after boot: its Start does not run again, and it
	/// still takes messages.</summary>
	public static GameObject BootObject()
	{
		GameObject o = Make("Controller", typeof(Controller), typeof(AudioSource));
		o.Get<Controller>().enabled = false;
		return o;
	}

	/// <summary>A run as City01 starts it: the boot object, GamePlayController and the Player
	/// with its emitter and bike; play allowed unless told otherwise.</summary>
	public static GameObject City(bool play = true)
	{
		BootObject();
		Make("GamePlayController", typeof(GamePlayController));
		GameObject bike = Prefab("Moto", typeof(PlayerObject), typeof(AudioSource), typeof(Animation));
		PlayerObject p = bike.Get<PlayerObject>();
		p.playerFall = new AnimationClip("fall");
		p.run = new AnimationClip("run");
		p.jump = p.jump02 = new AnimationClip("jump");
		p.crouch = new AnimationClip("crouch");
		p.money = new AudioClip("money");
		p.crash = new AudioClip("crash");
		p.scoreTable = ScoreTable();
		GameObject player = Make("Player", typeof(Player), typeof(PlayerEmitter), typeof(AudioSource), typeof(Collider));
		player.tag = "Player";
		PlayerEmitter e = player.Get<PlayerEmitter>();
		e.player01 = e.player02 = e.player03 = e.player04 = e.player05 = e.player06 = bike;
		Engine.Step();
		Engine.Step();
		Controller.canPlay = play;
		return player;
	}

	static GameObject ScoreTable()
	{
		GameObject table = Prefab("ScoreTable", typeof(ScoreTableTotal), typeof(GUIText));
		table.Get<ScoreTableTotal>().newHighScore = Prefab("NewHighScore");
		Child(table, "Distance", typeof(ScoreTableDistance), typeof(GUIText));
		Child(table, "Score", typeof(ScoreTableScore), typeof(GUIText));
		Child(table, "Record", typeof(ScoreTableRecord), typeof(GUIText));
		Child(table, "TotalMoney", typeof(ScoreTableTotalMoney), typeof(GUIText));
		return table;
	}

	public static string Text(string name) { return GameObject.Find(name).Get<GUIText>().text; }
}
