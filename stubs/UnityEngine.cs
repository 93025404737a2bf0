// Stand-in for the Unity 4 engine, which can't run here: only the members the game's scripts call,
// and a frame loop (Engine) that the example drives as the host. Nothing renders; sounds and
// particles print a line when they start or stop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y) : this(x, y, 0) { }
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
		public override string ToString() { return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z); }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Bounds
	{
		public Vector3 min, max;
		public Bounds(Vector3 center, Vector3 size)
		{
			min = center - size * 0.5f;
			max = center + size * 0.5f;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	/// <summary>
	/// A destroyed object compares equal to null, as in Unity.
	/// </summary>
	public class Object
	{
		static int ids;
		internal readonly int id = ++ids;
		internal bool destroyed;
		public virtual string name { get; set; }

		/// <summary>
		/// Destroy takes effect at once here, so a destroyed object compares equal to null on the
		/// very next line, unlike Unity, which destroys it only after the current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (ReferenceEquals(go, null))
			{
				Component component = (Component)obj;
				if (component.gameObject != null) component.gameObject.components.Remove(component);
				return;
			}
			foreach (Component component in go.components) component.destroyed = true;
			Engine.objects.Remove(go);
			foreach (GameObject child in go.transform.children.ToList()) Destroy(child);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.keep = true;
		}

		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
		}
		public static Object FindObjectOfType(Type type)
		{
			return FindObjectsOfType<Component>().FirstOrDefault(type.IsInstanceOfType);
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return base.Equals(other); }
		public override int GetHashCode() { return id; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;
		bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { active = value; }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null) AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour && activeInHierarchy) Engine.Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		/// <summary>
		/// A method that no script on the object has is skipped silently here, unlike Unity, whose
		/// SendMessage logs an error when nothing receives it.
		/// </summary>
		public void SendMessage(string methodName) { Engine.Broadcast(this, methodName); }

		public static GameObject Find(string name)
		{
			// The name is compared whole, unlike Unity, which reads a name containing a slash as a
			// path through the hierarchy.
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject == null ? null : gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
	}

	/// <summary>
	/// Positions are world positions: a child moves with its parent and is active only while it is.
	/// </summary>
	public class Transform : Component
	{
		Vector3 place;
		public Vector3 position
		{
			get { return place; }
			set
			{
				Vector3 shift = value - place;
				place = value;
				foreach (GameObject child in children) child.transform.position += shift;
			}
		}
		internal IEnumerable<GameObject> children { get { return Engine.objects.Where(o => ReferenceEquals(o.transform.parent, this)); } }
		/// <summary>
		/// A child's scale is not multiplied by its parent's, unlike Unity's lossyScale, and bounds
		/// here use localScale alone.
		/// </summary>
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		public Transform parent;
		/// <summary>
		/// localPosition is the world position here, unlike Unity, where it is relative to the
		/// parent.
		/// </summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }
		/// <summary>
		/// Angles are added axis by axis here, unlike Unity, which composes rotations in local
		/// space. The two agree while every turn is about the same single axis.
		/// </summary>
		public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public void StartCoroutine(IEnumerator routine) { Engine.Resume(new Engine.Timer { owner = this, routine = routine }); }
		public void Invoke(string methodName, float time) { Engine.Wait(new Engine.Timer { owner = this, method = methodName }, time); }
	}

	/// <summary>
	/// Bounds are a box at the object's position, of size (set by the level) times its scale.
	/// </summary>
	public class Renderer : Component
	{
		public int sortingOrder;
		public Vector2 size = new Vector2(1, 1);
		public Bounds bounds { get { return Engine.Box(transform, size); } }
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal Bounds bounds { get { return Engine.Box(transform, size); } }
	}

	public class Collision2D { }

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; Engine.Print(name + " particles play"); }
		public void Stop() { isPlaying = false; Engine.Print(name + " particles stop"); }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; Engine.Print(name + " sound plays"); }
		public void Stop() { isPlaying = false; Engine.Print(name + " sound stops"); }
	}

	/// <summary>
	/// There is no screen: screen and world points are the same.
	/// </summary>
	public class Camera : Behaviour
	{
		public static readonly Camera main = new Camera();
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Engine.pointer; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(message == null ? "Null" : message.ToString()); }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		/// <summary>
		/// Returns the process's current directory, unlike Unity, which returns a per-user
		/// application data folder for the platform.
		/// </summary>
		public static string persistentDataPath { get { return Directory.GetCurrentDirectory(); } }

		public static void LoadLevel(int index)
		{
			if (Engine.levels.ContainsKey(index)) Engine.pendingLevel = index;
			else Engine.Print("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
		}

		/// <summary>
		/// Nothing renders here, so the screenshot is an empty placeholder file.
		/// </summary>
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(filename, new byte[0]);
			Engine.Print("screenshot saved to " + Path.GetFullPath(filename));
		}
	}

	/// <summary>
	/// The frame loop the host drives: frames of 1/60 s of game time, the pointer, and the levels
	/// of the build.
	/// </summary>
	public static class Engine
	{
		public const int FramesPerSecond = 60;
		internal class Timer
		{
			internal MonoBehaviour owner;
			internal IEnumerator routine;
			internal string method;
			internal int frame;
			internal double at;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly Dictionary<int, Action> levels = new Dictionary<int, Action>();
		internal static int pendingLevel = -1;
		static readonly List<Timer> timers = new List<Timer>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
		static GameObject pressed;
		public static int frame { get; private set; }
		public static Vector3 pointer;
		public static TextWriter output = Console.Out;

		public static double time { get { return (double)frame / FramesPerSecond; } }

		public static void Print(string line) { output.WriteLine(time.ToString("0.00") + " " + line); }

		public static void AddLevel(int index, Action build) { levels[index] = build; }

		/// <summary>
		/// Ends every object, timer and level, and sets the clock back to 0.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToList()) Object.Destroy(go);
			timers.Clear();
			levels.Clear();
			touching.Clear();
			pendingLevel = -1;
			pressed = null;
			frame = 0;
			Application.loadedLevel = 0;
		}

		public static void Press(GameObject go)
		{
			pressed = go;
			pointer = go.transform.position;
			Broadcast(go, "OnMouseDown");
		}

		public static void Release()
		{
			GameObject go = pressed;
			pressed = null;
			if (go != null) Broadcast(go, "OnMouseUp");
		}

		public static void Step()
		{
			frame++;
			if (pressed != null && pressed.activeInHierarchy) Broadcast(pressed, "OnMouseDrag");
			List<MonoBehaviour> scripts = Object.FindObjectsOfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour script in scripts)
				if (!script.started && script.enabled && script != null)
				{
					script.started = true;
					Send(script, "Start");
				}
			foreach (MonoBehaviour script in scripts)
				if (script.started && script.enabled && script != null && script.gameObject.activeInHierarchy) Send(script, "Update");
			foreach (Timer timer in timers.Where(t => t.frame <= frame && t.at <= time + 1e-6).ToList())
			{
				timers.Remove(timer);
				if (timer.owner != null) Resume(timer);
			}
			// Trigger messages come after Update and coroutines here, unlike Unity, which sends
			// them during its physics step before Update.
			Triggers();
			if (pendingLevel >= 0) Load();
		}

		static void Load()
		{
			int index = pendingLevel;
			pendingLevel = -1;
			foreach (GameObject go in objects.Where(o => !Kept(o)).ToList()) Object.Destroy(go);
			Application.loadedLevel = index;
			Print("level " + index + " loaded");
			levels[index]();
		}

		static bool Kept(GameObject go)
		{
			return go.keep || (go.transform.parent != null && Kept(go.transform.parent.gameObject));
		}

		/// <summary>
		/// Colliders that begin to overlap each get OnTriggerEnter2D with the other.
		/// </summary>
		static void Triggers()
		{
			// Any two enabled box colliders trigger here, with no Rigidbody2D or isTrigger needed
			// as in Unity, and no exit or stay messages are sent.
			List<BoxCollider2D> boxes = Object.FindObjectsOfType<BoxCollider2D>().Where(b => b.enabled).ToList();
			var now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
			var entered = new List<(BoxCollider2D, BoxCollider2D)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
				{
					Bounds a = boxes[i].bounds, b = boxes[j].bounds;
					if (a.min.x >= b.max.x || b.min.x >= a.max.x || a.min.y >= b.max.y || b.min.y >= a.max.y) continue;
					var pair = boxes[i].id < boxes[j].id ? (boxes[i], boxes[j]) : (boxes[j], boxes[i]);
					now.Add(pair);
					if (!touching.Contains(pair)) entered.Add(pair);
				}
			touching = now;
			foreach (var (a, b) in entered)
			{
				if (a != null && b != null) Broadcast(a.gameObject, "OnTriggerEnter2D", b);
				if (a != null && b != null) Broadcast(b.gameObject, "OnTriggerEnter2D", a);
			}
		}

		internal static Bounds Box(Transform transform, Vector2 size)
		{
			Vector3 scale = transform.localScale;
			return new Bounds(transform.position, new Vector3(size.x * Math.Abs(scale.x), size.y * Math.Abs(scale.y)));
		}

		internal static void Wait(Timer timer, float seconds)
		{
			timer.frame = frame + 1;
			timer.at = time + seconds;
			timers.Add(timer);
		}

		/// <summary>
		/// Runs a coroutine to its next yield, or calls an invoked method.
		/// </summary>
		internal static void Resume(Timer timer)
		{
			if (timer.routine == null)
			{
				if (!Send(timer.owner, timer.method))
					Print("Trying to Invoke method: " + timer.owner.GetType().Name + "." + timer.method + " couldn't be called.");
				return;
			}
			try
			{
				if (!timer.routine.MoveNext()) return;
			}
			catch (Exception e)
			{
				Print(e.GetType().Name + ": " + e.Message);
				return;
			}
			WaitForSeconds wait = timer.routine.Current as WaitForSeconds;
			Wait(timer, wait == null ? 0 : wait.seconds);
		}

		internal static void Broadcast(GameObject go, string method, params object[] args)
		{
			foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList())
				if (script != null) Send(script, method, args);
		}

		/// <summary>
		/// Calls a method of the script by name, whatever its visibility; false when it has none.
		/// </summary>
		internal static bool Send(Component script, string method, params object[] args)
		{
			Type type = script.GetType();
			string key = type.FullName + "." + method + "/" + args.Length;
			MethodInfo info;
			if (!methods.TryGetValue(key, out info))
			{
				for (Type t = type; t != null && info == null; t = t.BaseType)
					info = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
				methods[key] = info;
			}
			if (info == null) return false;
			try
			{
				object result = info.Invoke(script, args);
				if (result is IEnumerator) ((MonoBehaviour)script).StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Print(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + type.Name + "." + method);
			}
			return true;
		}
	}
}
