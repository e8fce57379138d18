// Stand-in for the Unity engine itself, not Unity's code: it keeps the objects in play, runs
// fixed frames of 1/60 s, scripts' messages, coroutines and invokes, trigger boxes, input,
// time, and scenes that the host program registers by name. No renderer, no audio device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Only five keys exist here, unlike Unity's KeyCode, which has many more, so a command naming
	/// any other key fails to parse.
	/// </summary>
	public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow, Escape }

	public struct Touch
	{
		public Vector2 position;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 720 by 1280 screen in this stub, whereas Unity reports the actual display size.
		/// </summary>
		public static int width = 720;
		public static int height = 1280;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
		internal static readonly List<Touch> touches = new List<Touch>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return released.Contains(key); }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Application
	{
		static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SpaceShooter");

		public static string persistentDataPath
		{
			get { Directory.CreateDirectory(dataPath); return dataPath; }
			// Unity's persistentDataPath is read-only; this one can be set, and its getter creates
			// the folder.
			set { dataPath = value; }
		}

		public static void LoadLevel(string name) { Engine.next = name; }
		/// <summary>
		/// Only sets a flag that ends the host's loop, where Unity's Quit closes the player.
		/// </summary>
		public static void Quit() { Engine.quit = true; }
	}

	// What the host program drives: scenes, frames, input and clicks.
	public static class Engine
	{
		public const float frameTime = 1f / 60f;

		internal class Timer
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string method;
			public double due;
			public float rate;
			public int after;
			public bool dead;
			public bool queued;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Timer> timers = new List<Timer>();
		static readonly List<KeyValuePair<GameObject, double>> doomed = new List<KeyValuePair<GameObject, double>>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly HashSet<string> errors = new HashSet<string>();
		static HashSet<long> touching = new HashSet<long>();
		internal static string next;
		internal static double now;
		internal static int frame;

		public static string scene { get; private set; }
		public static bool quit { get; internal set; }
		public static double time { get { return now; } }

		public static void Register(string name, Action build) { scenes[name] = build; }

		// A new run: game time from 0, no keys held, and the named scene loaded.
		public static void Start(string name)
		{
			quit = false;
			now = 0;
			frame = 0;
			Time.timeScale = 1f;
			errors.Clear();
			Input.held.Clear();
			Input.released.Clear();
			Input.touches.Clear();
			Load(name);
		}

		static void Load(string name)
		{
			foreach (GameObject g in objects) {
				g.destroyed = true;
			}
			objects.Clear();
			timers.Clear();
			doomed.Clear();
			touching.Clear();
			next = null;
			scene = name;
			scenes[name]();
		}

		// Takes an object and its children out of play, to be copied by Instantiate.
		public static GameObject Prefab(GameObject g)
		{
			objects.Remove(g);
			foreach (Transform child in g.transform.children) {
				Prefab(child.gameObject);
			}
			return g;
		}

		public static List<GameObject> Live()
		{
			return objects.FindAll(g => !g.destroyed && g.activeInHierarchy);
		}

		public static void Frame()
		{
			if (quit) {
				return;
			}
			// Every frame is exactly 1/60 s before scaling, unlike Unity, whose deltaTime is
			// measured from real time.
			Time.deltaTime = frameTime * Time.timeScale;
			now += Time.deltaTime;
			StartScripts();
			Triggers();
			foreach (MonoBehaviour m in Scripts()) {
				if (m.started && m.enabled && !m.owner.destroyed && m.owner.activeInHierarchy) {
					Send(m, "Update");
				}
			}
			RunTimers();
			foreach (KeyValuePair<GameObject, double> d in doomed.ToArray()) {
				if (d.Value <= now + 1e-6) {
					doomed.Remove(d);
					Kill(d.Key);
				}
			}
			Input.released.Clear();
			frame++;
			if (next != null) {
				Load(next);
			}
		}

		public static void Hold(KeyCode key) { Input.held.Add(key); }
		public static void Release(KeyCode key)
		{
			if (Input.held.Remove(key)) {
				Input.released.Add(key);
			}
		}
		public static void Touch(float x, float y) { Input.touches.Clear(); Input.touches.Add(new Touch { position = new Vector2(x, y) }); }
		public static void EndTouch() { Input.touches.Clear(); }

		// A mouse press and release on an object; only a live one with its collider on takes it.
		public static bool Click(GameObject g)
		{
			Collider c = g == null ? null : g.GetComponent<Collider>();
			if (c == null || !c.enabled || !g.activeInHierarchy) {
				return false;
			}
			SendAll(g, "OnMouseDown", null);
			SendAll(g, "OnMouseUp", null);
			return true;
		}

		internal static GameObject Copy(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(original, null, map);
			foreach (KeyValuePair<Object, Object> pair in map) {
				if (pair.Key is Component && !(pair.Key is Transform)) {
					foreach (FieldInfo f in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
						f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
					}
				}
			}
			return copy;
		}

		static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(original.name);
			g.tag = original.tag;
			g.activeSelf = original.activeSelf;
			g.transform.parent = parent;
			g.transform.localPosition = original.transform.localPosition;
			g.transform.localRotation = original.transform.localRotation;
			g.transform.localScale = original.transform.localScale;
			map[original] = g;
			map[original.transform] = g.transform;
			foreach (Component c in original.components) {
				map[c] = g.AddComponent(c.GetType());
			}
			foreach (Transform child in original.transform.children) {
				CopyTree(child.gameObject, g.transform, map);
			}
			return g;
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out Object copy)) {
				return copy;
			}
			if (value is Array array) {
				Array result = (Array)array.Clone();
				for (int i = 0; i < result.Length; i++) {
					result.SetValue(Remap(result.GetValue(i), map), i);
				}
				return result;
			}
			return value;
		}

		internal static void Destroy(GameObject g, float t)
		{
			if ((object)g != null) {
				doomed.Add(new KeyValuePair<GameObject, double>(g, now + t));
			}
		}

		static void Kill(GameObject g)
		{
			if (g.destroyed) {
				return;
			}
			foreach (Transform child in g.transform.children.ToArray()) {
				Kill(child.gameObject);
			}
			g.destroyed = true;
			foreach (Component c in g.components) {
				c.destroyed = true;
			}
			objects.Remove(g);
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in Live()) {
				foreach (Component c in g.components) {
					if (c is MonoBehaviour m) {
						list.Add(m);
					}
				}
			}
			return list;
		}

		// Every script gets Start before any gets Update, and a new copy before its first Update.
		static void StartScripts()
		{
			for (int pass = 0; pass < 10; pass++) {
				List<MonoBehaviour> fresh = Scripts().FindAll(m => !m.started && m.enabled);
				if (fresh.Count == 0) {
					return;
				}
				foreach (MonoBehaviour m in fresh) {
					m.started = true;
					Send(m, "Start");
				}
			}
		}

		// Colliders whose boxes start to overlap this frame each get OnTriggerEnter with the other.
		static void Triggers()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject g in Live()) {
				foreach (Component c in g.components) {
					if (c is Collider col && col.enabled) {
						colliders.Add(col);
					}
				}
			}
			HashSet<long> overlapping = new HashSet<long>();
			List<KeyValuePair<Collider, Collider>> entered = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < colliders.Count; i++) {
				Collider a = colliders[i];
				Vector3 pa = a.transform.position;
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider b = colliders[j];
					Vector3 pb = b.transform.position;
					// Boxes here are axis-aligned, centred on the transform and sized by size
					// alone, ignoring rotation and scale, and need no trigger flag or Rigidbody;
					// Unity needs a trigger and a Rigidbody on the pair and also sends
					// OnTriggerStay and OnTriggerExit, which this stub never does.
					if (a.owner == b.owner
						|| Math.Abs(pa.x - pb.x) * 2f >= a.size.x + b.size.x
						|| Math.Abs(pa.y - pb.y) * 2f >= a.size.y + b.size.y
						|| Math.Abs(pa.z - pb.z) * 2f >= a.size.z + b.size.z) {
						continue;
					}
					long key = ((long)a.id << 32) | (uint)b.id;
					overlapping.Add(key);
					if (!touching.Contains(key)) {
						entered.Add(new KeyValuePair<Collider, Collider>(a, b));
					}
				}
			}
			touching = overlapping;
			foreach (KeyValuePair<Collider, Collider> pair in entered) {
				SendAll(pair.Key.owner, "OnTriggerEnter", pair.Value);
				SendAll(pair.Value.owner, "OnTriggerEnter", pair.Key);
			}
		}

		static void RunTimers()
		{
			foreach (Timer t in timers.ToArray()) {
				if (t.dead || t.owner.owner.destroyed) {
					t.dead = true;
					continue;
				}
				if (t.due > now + 1e-6 || frame < t.after || !t.owner.owner.activeInHierarchy) {
					continue;
				}
				if (t.method == null) {
					Step(t);
				} else {
					Send(t.owner, t.method);
					t.due += t.rate;
					t.dead |= t.rate <= 0f;
				}
			}
			timers.RemoveAll(t => t.dead);
		}

		// Runs a coroutine to its next yield; a WaitForSeconds resumes it after that much game time.
		internal static void Step(Timer t)
		{
			bool more;
			try {
				more = t.routine.MoveNext();
			} catch (Exception e) {
				Report(t.owner, "coroutine", e);
				more = false;
			}
			if (!more) {
				t.dead = true;
				return;
			}
			WaitForSeconds wait = t.routine.Current as WaitForSeconds;
			t.due = now + (wait == null ? 0f : wait.seconds);
			t.after = frame + 1;
			if (!t.queued) {
				t.queued = true;
				timers.Add(t);
			}
		}

		internal static void Cancel(Predicate<Timer> match)
		{
			foreach (Timer t in timers) {
				t.dead |= match(t);
			}
		}

		static void SendAll(GameObject g, string method, object arg)
		{
			foreach (Component c in g.components.ToArray()) {
				if (c is MonoBehaviour m) {
					Send(m, method, arg);
				}
			}
		}

		static void Send(MonoBehaviour m, string method, object arg = null)
		{
			(Type, string) key = (m.GetType(), method);
			if (!methods.TryGetValue(key, out MethodInfo info)) {
				info = m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[key] = info;
			}
			if (info == null) {
				return;
			}
			try {
				info.Invoke(m, arg == null ? null : new object[] { arg });
			} catch (TargetInvocationException e) {
				Report(m, method, e.InnerException);
			}
		}

		// A script's exception is printed, once for each place, and the frame goes on.
		static void Report(MonoBehaviour m, string method, Exception e)
		{
			string where = m.GetType().Name + "." + method + ": " + e.GetType().Name;
			// Each script, method and exception type is printed once per run, whereas Unity logs
			// every occurrence.
			if (errors.Add(where)) {
				Console.Error.WriteLine(where + ": " + e.Message);
			}
		}
	}
}
