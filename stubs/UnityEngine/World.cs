// Stand-in for the rest of Unity that the scripts call: rendering and physics state (no renderer, no simulation),
// the camera, time, the screen, the application, PlayerPrefs in a file, the log and Unity's Random.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's component, camera, time, screen, application and PlayerPrefs classes as
	/// plain fields. URL opens, level loads, vibrations and log lines are only recorded on Engine,
	/// not carried out. PlayerPrefs lives in a dictionary-backed store that is written as JSON only
	/// when Save finds changes.
	/// </summary>
	public class Material { public Texture mainTexture; }
	public class Renderer : Component { public bool enabled = true; public Material material = new Material(); }
	public class Light : Behaviour { }
	public class Collider : Component { }
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic, useGravity = true;
		/// <summary>
		/// Adds the force straight to velocity at once, ignoring mass, unlike Unity, whose AddForce
		/// applies it over the next physics step, scaled by mass.
		/// </summary>
		public void AddForce(Vector3 force) { velocity = velocity + force; }
	}

	public class ControllerColliderHit
	{
		public ControllerColliderHit(GameObject other) { gameObject = other; collider = other.GetComponent<Collider>(); }
		public GameObject gameObject { get; }
		public Collider collider { get; }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, farClipPlane = 1000;
		public static Camera main
		{
			get
			{
				var go = GameObject.FindWithTag("MainCamera");
				// With no object tagged MainCamera this stub creates a new one, unlike Unity,
				// where Camera.main gives null.
				if (go == null) { go = new GameObject("Main Camera"); go.tag = "MainCamera"; }
				return go.GetComponent<Camera>();
			}
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float time, deltaTime;
		public static float timeScale = 1;
		public static int frameCount;
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

	public static class Screen
	{
		public static int width, height, sleepTimeout;
		static ScreenOrientation current;

		internal static void Reset() { width = 480; height = 800; current = ScreenOrientation.Portrait; }
		static Screen() { Reset(); }

		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }

		public static ScreenOrientation orientation
		{
			get => current;
			set
			{
				current = value;
				bool landscape = value == ScreenOrientation.LandscapeLeft || value == ScreenOrientation.LandscapeRight;
				if (landscape == (height > width)) { int w = width; width = height; height = w; }
			}
		}
	}

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese,
		Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian,
		Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
		Ukrainian, Vietnamese, Hungarian_ = 100, Unknown = 200
	}

	public static class Application
	{
		// The OS locale's language; the POSIX "C" locale reads as English.
		public static SystemLanguage systemLanguage
		{
			get
			{
				var c = CultureInfo.CurrentUICulture;
				if (c.Equals(CultureInfo.InvariantCulture)) return SystemLanguage.English;
				string n = c.IsNeutralCulture ? c.EnglishName : c.Parent.EnglishName;
				if (n.StartsWith("Norwegian")) return SystemLanguage.Norwegian;
				return Enum.TryParse(n, out SystemLanguage l) ? l : SystemLanguage.Unknown;
			}
		}

		// A real folder: MOY_CACHE_DIR, or moy-cache in the system's temp folder.
		public static string temporaryCachePath
		{
			get
			{
				var d = Environment.GetEnvironmentVariable("MOY_CACHE_DIR") ?? Path.Combine(Path.GetTempPath(), "moy-cache");
				Directory.CreateDirectory(d);
				return d;
			}
		}

		public static void OpenURL(string url) { Engine.UrlsOpened.Add(url); }
		public static void LoadLevel(int index) { Engine.LevelsLoaded.Add(index); }
		public static void Quit() { Engine.Quit = true; PlayerPrefs.Save(); }
	}

	public static class Handheld
	{
		public static void Vibrate() { Engine.Vibrations++; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.Add("" + message); }
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
		public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
	}

	// Kept in prefs.json in the folder that MOY_PREFS_DIR names (default: .moy in the home folder), written at the end of each frame.
	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}
		static Store store;
		static bool dirty;

		static string FilePath => Path.Combine(Environment.GetEnvironmentVariable("MOY_PREFS_DIR")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".moy"), "prefs.json");

		internal static void Load()
		{
			store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
			dirty = false;
		}

		static Store S { get { if (store == null) Load(); return store; } }

		public static void Save()
		{
			if (!dirty) return;
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(S));
			dirty = false;
		}

		public static void SetInt(string key, int value) { S.Ints[key] = value; dirty = true; }
		public static void SetFloat(string key, float value) { S.Floats[key] = value; dirty = true; }
		public static void SetString(string key, string value) { S.Strings[key] = value; dirty = true; }
		public static int GetInt(string key, int defaultValue = 0) => S.Ints.TryGetValue(key, out var v) ? v : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0) => S.Floats.TryGetValue(key, out var v) ? v : defaultValue;
		public static string GetString(string key, string defaultValue = "") => S.Strings.TryGetValue(key, out var v) ? v : defaultValue;
	}
}
