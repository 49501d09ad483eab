// Stand-in for Unity 4's player loop and its static services (not served by any registry, not
// rebuilt). Engine is the host side that the example and the tests use to play the engine's
// part: create prefabs, step frames, feed touches and keys, and fill each loaded level.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double resumeAt;
		}

		public const float FrameTime = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static List<KeyValuePair<Collider, Collider>> touching = new List<KeyValuePair<Collider, Collider>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int frame;
		internal static string pendingLevel;

		/// <summary>Called with the level's name after Application.LoadLevel has cleared the scene.</summary>
		public static Action<string> levelLoaded;

		/// <summary>An empty scene, time and input; PlayerPrefs are kept (PlayerPrefs.DeleteAll clears them).</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			routines.Clear();
			touching.Clear();
			pendingLevel = null;
			levelLoaded = null;
			Time.now = 0;
			Time.timeScale = 1;
			Input.current = new Touch[0];
			Input.keys.Clear();
			Input.acceleration = Vector3.zero;
			Application.Reset();
			AudioListener.volume = 1;
		}

		/// <summary>An object kept out of the scene, to be copied by Instantiate.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			prefab.prefab = true;
			return prefab;
		}

		public static void Key(string name, bool held)
		{
			if (held) Input.keys.Add(name); else Input.keys.Remove(name);
		}

		/// <summary>The first touch for the next frame; after it, Began and Moved become Stationary and Ended goes.</summary>
		public static void Touch(TouchPhase phase, Vector2 position)
		{
			Input.current = new[] { new Touch { phase = phase, position = position } };
			Input.mouse = position;
		}

		public static void Swipe(Vector2 from, Vector2 to)
		{
			Touch(TouchPhase.Began, from);
			Step();
			Touch(TouchPhase.Ended, to);
			Step();
		}

		/// <summary>A touch that lands on the object's GUITexture and is released there.</summary>
		public static void Tap(GameObject button)
		{
			Rect r = button.GetComponent<GUITexture>().ScreenRect;
			Vector2 centre = new Vector2(r.x + r.width / 2, r.y + r.height / 2);
			Swipe(centre, centre);
		}

		public static void Run(float seconds)
		{
			for (float t = 0; t < seconds - 1e-4f; t += FrameTime) Step();
		}

		/// <summary>One frame: Start, triggers, Update, coroutines, LateUpdate, OnGUI, then destroys and a level load.</summary>
		public static void Step()
		{
			frame++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && b.enabled && b.gameObject.InScene) { b.started = true; Call(b, "Start", null); }
			Triggers();
			Send("Update");
			foreach (Routine r in routines.ToArray())
			{
				if (r.owner.destroyed || !r.owner.gameObject.InScene) routines.Remove(r);
				else if (r.frame < frame && Time.now >= r.resumeAt - 1e-4 && !Advance(r)) routines.Remove(r);
			}
			Send("LateUpdate");
			Send("OnGUI");
			EndOfFrame();
			if (Input.current.Length > 0)
			{
				TouchPhase phase = Input.current[0].phase;
				if (phase == TouchPhase.Ended || phase == TouchPhase.Canceled) Input.current = new Touch[0];
				else Input.current[0].phase = TouchPhase.Stationary;
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject o in objects)
				if (o.InScene)
					foreach (Component c in o.components)
						if (c is MonoBehaviour b && !b.destroyed) list.Add(b);
			return list;
		}

		static void Send(string message)
		{
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.enabled && b.gameObject.InScene) Call(b, message, null);
		}

		/// <summary>Pairs of colliders that begin to overlap get OnTriggerEnter, pairs that part OnTriggerExit.</summary>
		static void Triggers()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject o in objects)
				if (o.InScene)
					foreach (Component c in o.components)
						if (c is Collider col && !c.destroyed) colliders.Add(col);
			List<KeyValuePair<Collider, Collider>> now = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].gameObject != colliders[j].gameObject && Overlap(colliders[i], colliders[j]))
						now.Add(new KeyValuePair<Collider, Collider>(colliders[i], colliders[j]));
			List<KeyValuePair<Collider, Collider>> before = touching;
			touching = now;
			foreach (KeyValuePair<Collider, Collider> p in now)
				if (!before.Contains(p)) Pair(p, "OnTriggerEnter");
			foreach (KeyValuePair<Collider, Collider> p in before)
				if (!now.Contains(p) && p.Key.gameObject.InScene && p.Value.gameObject.InScene) Pair(p, "OnTriggerExit");
		}

		static void Pair(KeyValuePair<Collider, Collider> p, string message)
		{
			p.Key.gameObject.SendMessage(message, p.Value, SendMessageOptions.DontRequireReceiver);
			p.Value.gameObject.SendMessage(message, p.Key, SendMessageOptions.DontRequireReceiver);
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 d = a.transform.position - b.transform.position;
			return Math.Abs(d.x) < (a.size.x + b.size.x) / 2 && Math.Abs(d.y) < (a.size.y + b.size.y) / 2
				&& Math.Abs(d.z) < (a.size.z + b.size.z) / 2;
		}

		static void EndOfFrame()
		{
			foreach (Object o in destroyQueue.ToArray())
			{
				if (o is GameObject go) Kill(go);
				else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
			}
			destroyQueue.Clear();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				foreach (GameObject o in objects.ToArray())
					if (o.transform.parentT is null && !o.kept) Kill(o);
				Application.loadedLevelName = level;
				if (levelLoaded != null) levelLoaded(level);
			}
			objects.RemoveAll(o => o.destroyed);
		}

		static void Kill(GameObject o)
		{
			o.destroyed = true;
			foreach (Transform child in o.transform.children.ToArray()) Kill(child.gameObject);
			if (!(o.transform.parentT is null)) o.transform.parentT.children.Remove(o.transform);
		}

		/// <summary>Calls a message whatever its access; an IEnumerator it returns runs as a coroutine.
		/// An exception is logged, as Unity does, and the frame goes on.</summary>
		internal static void Call(MonoBehaviour b, string name, object value)
		{
			Type type = b.GetType();
			string key = type.FullName + "." + name;
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == name && m.GetParameters().Length <= 1) { method = m; break; }
				methods[key] = method;
			}
			if (method == null) return;
			try
			{
				object result = method.Invoke(b, method.GetParameters().Length == 0 ? null : new[] { value });
				if (result is IEnumerator routine) StartCoroutine(b, routine);
			}
			catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			if (Advance(r)) routines.Add(r);
		}

		static bool Advance(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return false;
			}
			catch (Exception e) { Console.Error.WriteLine(e); return false; }
			r.frame = frame;
			r.resumeAt = r.body.Current is WaitForSeconds w ? Time.now + w.seconds : 0;
			return true;
		}

		/// <summary>Copies the object with its children and components, field values too; references
		/// into the copied tree point at the copies.</summary>
		internal static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(original, null, map);
			copy.name = original.name + "(Clone)";
			copy.transform.localPos = original.transform.position;
			copy.transform.localRot = original.transform.rotation;
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (!(pair.Key is Component) || pair.Key is Transform) continue;
				for (Type t = pair.Key.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.DeclaringType == typeof(MonoBehaviour)) continue;
						object v = f.GetValue(pair.Key);
						f.SetValue(pair.Value, v is Object o && map.ContainsKey(o) ? map[o] : v);
					}
			}
			return copy;
		}

		static GameObject CopyTree(GameObject o, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject c = new GameObject(o.name);
			c.tag = o.tag;
			map[o] = c;
			map[o.transform] = c.transform;
			c.transform.localPos = o.transform.localPos;
			c.transform.localRot = o.transform.localRot;
			c.transform.scale = o.transform.scale;
			c.transform.parentT = parent;
			if (!(parent is null)) parent.children.Add(c.transform);
			foreach (Component comp in o.components)
				if (!(comp is Transform) && !comp.destroyed) map[comp] = c.AddComponent(comp.GetType());
			foreach (Transform child in o.transform.children) CopyTree(child.gameObject, c.transform, map);
			return c;
		}
	}

	public static class Time
	{
		internal static double now;
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>As on the phone: the first touch is mirrored as mouse button 0.</summary>
	public static class Input
	{
		internal static Touch[] current = new Touch[0];
		internal static readonly HashSet<string> keys = new HashSet<string>();
		internal static Vector2 mouse;
		/// <summary>The tilt, set by the host.</summary>
		public static Vector3 acceleration;

		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static Touch GetTouch(int index) { return current[index]; }
		public static Vector3 mousePosition { get { return mouse; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && current.Length > 0 && current[0].phase == TouchPhase.Began; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && current.Length > 0 && current[0].phase == TouchPhase.Ended; }
		public static bool GetMouseButton(int button) { return button == 0 && current.Length > 0 && current[0].phase != TouchPhase.Ended && current[0].phase != TouchPhase.Canceled; }
		public static bool GetKey(string name) { return keys.Contains(name); }
	}

	public static class Screen
	{
		public static int width = 480, height = 800;
		public static int sleepTimeout;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	/// <summary>Level loads, URLs and quitting are recorded and the last two printed.</summary>
	public static class Application
	{
		public static int targetFrameRate;
		public static string loadedLevelName { get; internal set; }
		public static string openedURL { get; private set; }
		public static bool quit { get; private set; }

		internal static void Reset() { loadedLevelName = null; openedURL = null; quit = false; }
		/// <summary>At the end of the frame every object not kept by DontDestroyOnLoad goes.</summary>
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static void OpenURL(string url) { openedURL = url; Console.WriteLine("OpenURL " + url); }
		public static void Quit() { quit = true; Console.WriteLine("Quit"); }
	}

	/// <summary>Kept for the process; 0 when unset.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return ints.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	/// <summary>A button is pressed in the frame the touch is released inside it (GUI y runs down).</summary>
	public static class GUI
	{
		public static GUISkin skin;
		public static bool Button(Rect position, string text)
		{
			return Input.GetMouseButtonUp(0) && position.Contains(new Vector2(Input.mouse.x, Screen.height - Input.mouse.y));
		}
	}
}
