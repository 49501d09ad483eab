// Stand-in for Unity 4's UnityEngine (not served by any registry, not rebuilt): objects,
// components and the assets the scripts name. Only the members the scripts call, plus what the
// host side in Engine.cs needs. A destroyed or missing object equals null and is false.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		string objectName;
		internal bool destroyed;

		public Object() { }
		public Object(string name) { objectName = name; }

		public virtual string name { get { return objectName; } set { objectName = value; } }
		internal virtual bool Alive { get { return !destroyed; } }

		static bool Live(Object o) { return !(o is null) && o.Alive; }
		public static implicit operator bool(Object o) { return Live(o); }
		public static bool operator ==(Object a, Object b) { return Live(a) && Live(b) ? ReferenceEquals(a, b) : Live(a) == Live(b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !Live(this); }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>Copies a GameObject with its children and components, named "name(Clone)".</summary>
		public static Object Instantiate(Object original) { return Engine.Clone((GameObject)original); }
		/// <summary>Takes the object away at the end of the frame.</summary>
		public static void Destroy(Object obj) { if (Live(obj)) Engine.destroyQueue.Add(obj); }
		public static void DontDestroyOnLoad(Object target) { (target as GameObject ?? ((Component)target).gameObject).kept = true; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool prefab, kept;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		internal GameObject Root { get { Transform t = transform; while (!(t.parentT is null)) t = t.parentT; return t.gameObject; } }
		/// <summary>Live and part of the scene: not a prefab, nor inside one.</summary>
		internal bool InScene { get { return Alive && !Root.prefab; } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		/// <summary>The first live object in the scene, child or not, with this name.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject o in Engine.objects)
				if (o.name == name && o.InScene) return o;
			return null;
		}

		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		/// <summary>Calls the method on every behaviour of this object; an IEnumerator it returns runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour b) Engine.Call(b, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		internal override bool Alive { get { return !destroyed && gameObject.Alive; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the routine up to its first yield now, the rest in later frames.</summary>
		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }
		public static void print(object message) { Console.WriteLine(message); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>Position, rotation (kept normalised) and scale; children follow their parent.</summary>
	public class Transform : Component
	{
		internal Vector3 localPos, scale = Vector3.one;
		internal Quaternion localRot = Quaternion.identity;
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Vector3 localScale { get { return scale; } set { scale = value; } }
		public Vector3 position
		{
			get { return parentT is null ? localPos : parentT.position + parentT.rotation * localPos; }
			set { localPos = parentT is null ? value : Quaternion.Inverse(parentT.rotation) * (value - parentT.position); }
		}
		public Quaternion rotation
		{
			get { return parentT is null ? localRot : parentT.rotation * localRot; }
			set { Quaternion q = value.Normalized; localRot = parentT is null ? q : Quaternion.Inverse(parentT.rotation) * q; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (!(parentT is null)) parentT.children.Remove(this);
				parentT = value;
				if (!(value is null)) value.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public void Translate(float x, float y, float z) { position += rotation * new Vector3(x, y, z); }
		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			rotation = Quaternion.Euler(-Mathf.Rad2Deg * (float)Math.Asin(d.y / d.magnitude), Mathf.Rad2Deg * (float)Math.Atan2(d.x, d.z), 0);
		}
	}

	/// <summary>A box of size around its object's world position; see Engine for the trigger messages.</summary>
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;
	}

	public class AudioClip : Object { public AudioClip(string name) : base(name) { } }
	public class AnimationClip : Object { public AnimationClip(string name) : base(name) { } }
	public class GUISkin : Object { }

	/// <summary>Plays nothing; records whether it plays and the last one-shot clip.</summary>
	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public AudioClip oneShot;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { oneShot = clip; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	/// <summary>Records the clip that plays.</summary>
	public class Animation : Behaviour
	{
		public string playing;
		public void Play(string animation) { playing = animation; }
		public void Stop() { playing = null; }
	}

	public class GUIElement : Behaviour
	{
		/// <summary>True when enabled and the screen point is inside the texture's rectangle.</summary>
		public bool HitTest(Vector3 screenPosition)
		{
			GUITexture t = this as GUITexture;
			return !(t is null) && enabled && gameObject.InScene && t.ScreenRect.Contains(screenPosition);
		}
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset = new Rect(-32, -32, 64, 64);
		/// <summary>The transform position as a 0-1 viewport point times the screen size, plus pixelInset.</summary>
		internal Rect ScreenRect
		{
			get
			{
				Vector3 p = transform.position;
				return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			}
		}
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
