// Plays Unity's part for Moy: builds the scene, starts the game, then turns each line of standard input into
// a tap, a typed text, a touch, a key or a wait, and prints the screen after it.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Scene
{
	// Pou holds Moy_live and its AudioSource; the Cooler, FPS counters, ball and its spot are placed; all else is a placeholder.
	public static Moy_live Build()
	{
		Engine.Reset();
		var pou = new GameObject("Pou") { tag = "pou" };
		var voice = pou.AddComponent<AudioSource>();
		// Clones of this inactive template are named "Shit2(Clone)", which is the name OnGUI's
		// clear button destroys by, so the name must stay "Shit2".
		var shit = new GameObject("Shit2") { tag = "shit", active = false };
		new GameObject("ball").transform.position = new Vector3(0, 0, 10);
		new GameObject("Ball_position").transform.position = new Vector3(0, 0, 10);
		new GameObject("Cooler").AddComponent<Cooling>(c => c.POU = pou);
		foreach (var name in new[] { "FPS", "FPS2" })
		{
			var fps = new GameObject(name);
			fps.AddComponent<GUIText>();
			fps.AddComponent<FramePeerSecExtended>();
		}
		// pausAudio is the only AudioSource on Pou, so it is also the one
		// GetComponent<AudioSource>() returns inside Moy_live.
		return pou.AddComponent<Moy_live>(m => { m.Pou = pou.transform; m.pausAudio = voice; m.objectToSpawn = shit; });
	}

	// Pou's controller hits the scene's object of that tag (a placeholder named after it when there is none).
	public static void Touch(Moy_live pet, string tag) => Engine.Hit(pet.gameObject, GameObject.FindWithTag(tag) ?? new GameObject(tag) { tag = tag });
}

public static class Program
{
	static int clips, urls, levels, logs;

	public static void Main()
	{
		var pet = Scene.Build();
		Engine.Wait(0.2f);
		Show(pet);
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null)
		{
			// Only the first space splits off the command, so button texts may hold spaces. "type
			// 10 20 hi there" gives x 10, y 20 and the text "hi there".
			var word = line.Trim().Split(' ', 2);
			var rest = word.Length > 1 ? word[1] : "";
			var at = rest.Split(' ', 3);
			float x = 0, y = 0;
			// Both numbers parse with the invariant culture, so "1.5" works on any locale. point
			// is false unless both tokens parse.
			bool point = at.Length >= 2 && float.TryParse(at[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) & float.TryParse(at[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
			switch (word[0])
			{
				case "tap":
					if (point) Engine.TapAt(x, y);
					else if (!Engine.TapButton(rest)) Console.WriteLine("no button \"" + rest + "\"");
					break;
				case "type":
					if (point) Engine.TypeText(x, y, at.Length > 2 ? at[2] : "");
					break;
				case "touch": Scene.Touch(pet, rest); break;
				case "key": if (rest == "escape") Engine.PressKey(KeyCode.Escape); break;
				case "wait": if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Engine.Wait(seconds); break;
				case "quit": return;
				// continue skips both the wait and the screen dump.
				default: Console.WriteLine("commands: tap TEXT | tap X Y | type X Y TEXT | touch TAG | key escape | wait SECONDS | quit"); continue;
			}
			Engine.Wait(0.2f);
			Show(pet);
		}
		if (Engine.Quit) Console.WriteLine("Application.Quit");
	}

	/// <summary>
	/// Escaping newlines keeps each entry on one output line.
	/// </summary>
	static string Plain(string s) => (s ?? "").Replace("\n", "\\n");

	static void Show(Moy_live pet)
	{
		Console.WriteLine("==== " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s, Pou in place " + pet.jump_place + " at " + pet.Pou.position);
		foreach (var c in Engine.Controls) Console.WriteLine(c.Kind + " " + c.Rect + " \"" + Plain(c.Text) + "\"");
		foreach (var t in Engine.All<GUIText>().Where(t => t.text != "")) Console.WriteLine("GUIText " + t.gameObject.name + ": " + Plain(t.text));
		foreach (var t in Engine.All<TextMesh>().Where(t => t.text != "")) Console.WriteLine("TextMesh " + t.gameObject.name + ": " + Plain(t.text));
		foreach (var c in Engine.ClipsStarted.Skip(clips)) Console.WriteLine("clip: " + c);
		foreach (var u in Engine.UrlsOpened.Skip(urls)) Console.WriteLine("url: " + u);
		foreach (var l in Engine.LevelsLoaded.Skip(levels)) Console.WriteLine("level loaded: " + l);
		foreach (var l in Engine.Log.Skip(logs)) Console.WriteLine("log: " + Plain(l));
		// The counters advance after printing, so each list entry is shown once.
		clips = Engine.ClipsStarted.Count; urls = Engine.UrlsOpened.Count; levels = Engine.LevelsLoaded.Count; logs = Engine.Log.Count;
		foreach (var ad in Engine.All<AdMobPlugin>()) Console.WriteLine("banner: " + (ad.bannerShown ? "shown" : "hidden"));
	}
}
