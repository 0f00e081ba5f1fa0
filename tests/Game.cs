using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts Moy as the example does, with PlayerPrefs and the cache in a fresh folder and no internet (a closed loopback port as proxy).
public sealed class Game
{
	public readonly string Dir;
	public readonly Moy_live Pet;

	public Game(string dir = null, string proxy = "http://127.0.0.1:9")
	{
		Dir = dir ?? Directory.CreateTempSubdirectory("moy").FullName;
		Environment.SetEnvironmentVariable("MOY_PREFS_DIR", Dir);
		Environment.SetEnvironmentVariable("MOY_CACHE_DIR", Path.Combine(Dir, "cache"));
		Environment.SetEnvironmentVariable("http_proxy", proxy);
		// A fixed culture keeps number formatting in texts the same on every machine.
		CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		Pet = Scene.Build();
		// Lets the scene's start-up run before a test acts.
		Engine.Wait(0.2f);
	}

	/// <summary>
	/// Uses the same folder, so the PlayerPrefs and cache of this run are read back as on a second
	/// launch.
	/// </summary>
	public Game Relaunch() => new Game(Dir);

	public static string Text(string name) => GameObject.Find(name).GetComponent<GUIText>().text;

	public void Tap(string text)
	{
		Assert.True(Engine.TapButton(text), "no button " + text);
		Engine.Frame();
		Engine.Frame();
	}

	public void TapAt(float x, float y)
	{
		Engine.TapAt(x, y);
		Engine.Frame();
		Engine.Frame();
	}

	public void Touch(string tag)
	{
		Scene.Touch(Pet, tag);
		Engine.Frame();
		Engine.Frame();
	}

	// A mono PCM16 WAV at 22050 Hz holding a sine, as a recorded voice.
	public static void WriteWav(string path, float seconds)
	{
		int n = (int)(seconds * 22050);
		using var w = new BinaryWriter(File.Create(path));
		// The RIFF size counts all but the first 8 bytes: 36 header bytes plus 2 bytes a sample.
		w.Write("RIFF".ToCharArray()); w.Write(36 + n * 2); w.Write("WAVEfmt ".ToCharArray());
		// A 16-byte fmt chunk: PCM, 1 channel, 22050 Hz, byte rate 44100 = 22050 × 2, block align
		// 2, 16 bits.
		w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(22050); w.Write(44100); w.Write((short)2); w.Write((short)16);
		w.Write("data".ToCharArray()); w.Write(n * 2);
		// Amplitude 8000 stays well inside the short range; the phase steps 0.1 rad a sample.
		for (int i = 0; i < n; i++) w.Write((short)(8000 * Math.Sin(i * 0.1)));
	}
}
