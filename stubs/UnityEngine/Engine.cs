// Stand-in for the Unity player loop: the scene, simulated time, coroutines, the GUI pass and input,
// driven one frame at a time by a host (the example or a test) in place of the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Control
	{
		public string Kind;
		public Rect Rect;
		public string Text;
	}

	public static class Engine
	{
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<float, Object>> doomed = new List<KeyValuePair<float, Object>>();
		internal static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
		internal static Vector3? Tap;
		internal static Vector3? TypeAt;
		internal static string Typed;

		public static float FrameTime = 0.05f;
		public static readonly List<Control> Controls = new List<Control>();
		public static readonly List<string> ClipsStarted = new List<string>();
		public static readonly List<string> UrlsOpened = new List<string>();
		public static readonly List<int> LevelsLoaded = new List<int>();
		public static readonly List<string> Log = new List<string>();
		public static bool Quit;
		public static int Vibrations;

		// Every component of that type in the scene, for the host to show.
		public static IEnumerable<T> All<T>() where T : Component => Objects.ToList().SelectMany(o => o.Components.OfType<T>());

		// Empties the scene and the recorded output, and sets time and the screen back to their start.
		public static void Reset()
		{
			Objects.Clear(); Behaviours.Clear(); coroutines.Clear(); doomed.Clear();
			KeysDown.Clear(); keysPressed.Clear(); Tap = null; TypeAt = null; Typed = null;
			Controls.Clear(); ClipsStarted.Clear(); UrlsOpened.Clear(); LevelsLoaded.Clear(); Log.Clear();
			Quit = false; Vibrations = 0;
			Time.time = 0; Time.frameCount = 0; Time.deltaTime = FrameTime;
			Screen.Reset(); GUI.color = Color.white; PlayerPrefs.Load();
		}

		public static void PressKey(KeyCode key) { keysPressed.Add(key); }
		public static void TapAt(float x, float y) { Tap = new Vector3(x, y, 0); }
		public static void TypeText(float x, float y, string text) { TypeAt = new Vector3(x, y, 0); Typed = text; }

		// Taps the button of the last GUI pass whose text is the one given (new lines read as spaces), or that starts with it.
		public static bool TapButton(string text)
		{
			Func<string, string> plain = s => (s ?? "").Replace("\\n", " ").Replace("\n", " ").Trim();
			var buttons = Controls.Where(c => c.Kind == "Button").ToList();
			var hit = buttons.FirstOrDefault(c => plain(c.Text) == plain(text)) ?? buttons.FirstOrDefault(c => plain(c.Text).StartsWith(plain(text)) && plain(text) != "");
			if (hit == null) return false;
			TapAt(hit.Rect.x + hit.Rect.width / 2, hit.Rect.y + hit.Rect.height / 2);
			return true;
		}

		// The controller of `who` hits `other`: OnControllerColliderHit goes to each behaviour on `who`.
		public static void Hit(GameObject who, GameObject other)
		{
			SendAll(who, "OnControllerColliderHit", new ControllerColliderHit(other));
		}

		// Sends a message to each behaviour on the GameObject.
		internal static void SendAll(GameObject go, string name, params object[] args)
		{
			foreach (var b in go.Components.OfType<MonoBehaviour>().ToList()) Send(b, name, args);
		}

		public static void Frame()
		{
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			Time.frameCount++;
			KeysDown.Clear(); KeysDown.UnionWith(keysPressed); keysPressed.Clear();
			foreach (var b in Live()) if (!b.started) { b.started = true; Send(b, "Start"); }
			foreach (var b in Live()) Send(b, "Update");
			foreach (var co in coroutines.ToList())
				if (co.Owner.destroyed) coroutines.Remove(co);
				else if (co.Due()) { coroutines.Remove(co); Step(co); }
			Controls.Clear();
			foreach (var b in Live()) Send(b, "OnGUI");
			Tap = null; TypeAt = null; Typed = null;
			foreach (var s in All<AudioSource>()) s.Feed();
			foreach (var d in doomed.ToList()) if (d.Key <= Time.time + 1e-4f) { doomed.Remove(d); Object.DestroyNow(d.Value); }
			PlayerPrefs.Save();
		}

		public static void Wait(float seconds)
		{
			float end = Time.time + seconds - 1e-4f;
			while (Time.time < end && !Quit) Frame();
		}

		static List<MonoBehaviour> Live() => Behaviours.Where(b => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToList();

		internal static void DestroyLater(Object o, float t) { doomed.Add(new KeyValuePair<float, Object>(Time.time + t, o)); }

		// Calls a message by name; one that returns IEnumerator runs as a coroutine. Errors are logged, as Unity does.
		public static object Send(MonoBehaviour b, string name, params object[] args)
		{
			var m = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
			if (m == null) return null;
			try
			{
				var r = m.Invoke(b, args);
				if (r is IEnumerator e) return b.StartCoroutine(e);
				return r;
			}
			catch (TargetInvocationException ex) { Debug.Log("Exception in " + name + ": " + ex.InnerException); return null; }
		}

		// Wires the inspector: each null public field of a Unity type gets the scene's object of the field's name, or a blank placeholder.
		internal static void Wire(MonoBehaviour b)
		{
			foreach (var f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(b) != null) continue;
				var t = f.FieldType;
				object v = null;
				if (t == typeof(GameObject)) v = GameObject.Find(f.Name);
				else if (typeof(Component).IsAssignableFrom(t)) v = GameObject.Find(f.Name).GetComponent(t);
				else if (t == typeof(AudioClip)) v = new AudioClip(f.Name, new float[0], 1, 44100);
				else if (typeof(Texture).IsAssignableFrom(t) || t == typeof(Font) || t == typeof(GUIStyle))
				{
					var o = (Object)Activator.CreateInstance(t);
					o.name = f.Name;
					v = o;
				}
				if (v != null) f.SetValue(b, v);
			}
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator e)
		{
			var co = new Coroutine { Owner = owner, Routine = e };
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			bool more;
			try { more = co.Routine.MoveNext(); }
			catch (Exception ex) { Debug.Log("Exception in coroutine: " + ex); more = false; }
			if (!more) { co.done = true; return; }
			co.frame = Time.frameCount + 1;
			co.until = co.Routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
			co.after = co.Routine.Current as Coroutine;
			coroutines.Add(co);
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour Owner;
		internal IEnumerator Routine;
		internal int frame;
		internal float until;
		internal Coroutine after;
		internal bool done;
		internal bool Due() => Time.frameCount >= frame && Time.time >= until - 1e-4f && (after == null || after.done);
	}
}
