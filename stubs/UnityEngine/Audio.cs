// Stand-in for Unity's audio, microphone and WWW. There is no sound device: a playing AudioSource hands each frame's
// samples to OnAudioFilterRead of the behaviours on its GameObject, the microphone reads the WAV file that
// MOY_MICROPHONE_WAV names, and WWW reads file:// URLs and makes real GETs for http:// ones (through http_proxy when set).
using System;
using System.IO;
using System.Net;
using System.Net.Http;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal readonly float[] data;
		public readonly int channels, frequency;
		public AudioClip(string name, float[] data, int channels, int frequency) { this.name = name; this.data = data; this.channels = channels; this.frequency = frequency; }
		public int samples => data.Length / channels;
		public float length => (float)samples / frequency;

		// A PCM16 WAV file's samples, or null when the bytes are not one.
		internal static AudioClip FromWav(string name, byte[] b)
		{
			if (b.Length < 44 || System.Text.Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || System.Text.Encoding.ASCII.GetString(b, 8, 4) != "WAVE") return null;
			int channels = 1, rate = 44100, bits = 16, p = 12;
			while (p + 8 <= b.Length)
			{
				string id = System.Text.Encoding.ASCII.GetString(b, p, 4);
				int size = BitConverter.ToInt32(b, p + 4);
				if (id == "fmt ") { channels = BitConverter.ToInt16(b, p + 10); rate = BitConverter.ToInt32(b, p + 12); bits = BitConverter.ToInt16(b, p + 22); }
				if (id == "data")
				{
					if (bits != 16) return null;
					int n = Math.Max(0, Math.Min(size, b.Length - p - 8)) / 2;
					var d = new float[n - n % channels];
					for (int i = 0; i < d.Length; i++) d[i] = BitConverter.ToInt16(b, p + 8 + i * 2) / 32768f;
					return new AudioClip(name, d, channels, rate);
				}
				p += 8 + size;
			}
			return null;
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1, volume = 1;
		AudioClip current;
		float started;
		int fed;

		// A new clip stops what was playing.
		public AudioClip clip { get => current; set { current = value; isPlaying = false; } }

		public bool isPlaying { get; private set; }

		public void Play()
		{
			if (clip == null) return;
			Engine.ClipsStarted.Add(clip.name);
			isPlaying = true; started = Time.time; fed = 0;
		}

		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { if (clip != null) Engine.ClipsStarted.Add(clip.name); }
		public void Stop() { isPlaying = false; }

		// Hands the samples played since the last frame, interleaved stereo, to the behaviours on this GameObject.
		internal void Feed()
		{
			if (!isPlaying) return;
			int upTo = Math.Min(clip.samples, (int)((Time.time - started) * clip.frequency));
			var frame = new float[(upTo - fed) * 2];
			for (int i = 0; i < upTo - fed; i++)
			{
				int s = (fed + i) * clip.channels;
				frame[2 * i] = clip.data[s];
				frame[2 * i + 1] = clip.data[s + clip.channels - 1];
			}
			fed = upTo;
			if (frame.Length > 0) Engine.SendAll(gameObject, "OnAudioFilterRead", frame, 2);
			if (fed >= clip.samples) isPlaying = false;
		}
	}

	public static class Microphone
	{
		// A clip of the asked length and rate holding the samples of the MOY_MICROPHONE_WAV file (silence when unset).
		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			var data = new float[lengthSec * frequency];
			var path = Environment.GetEnvironmentVariable("MOY_MICROPHONE_WAV");
			var wav = string.IsNullOrEmpty(path) ? null : AudioClip.FromWav("mic", File.ReadAllBytes(path));
			if (wav != null)
				for (int i = 0; i < data.Length; i++)
				{
					long s = (long)i * wav.frequency / frequency;
					if (s < wav.samples) data[i] = wav.data[s * wav.channels];
				}
			return new AudioClip("Microphone", data, 1, frequency);
		}
	}

	public class WWW
	{
		public string text = "", error;
		readonly byte[] bytes = new byte[0];
		readonly string url;

		public WWW(string url)
		{
			this.url = url;
			try
			{
				if (url.StartsWith("file://")) bytes = File.ReadAllBytes(url.Substring(7));
				else
				{
					var proxy = Environment.GetEnvironmentVariable("http_proxy");
					var handler = new HttpClientHandler { UseProxy = !string.IsNullOrEmpty(proxy), Proxy = string.IsNullOrEmpty(proxy) ? null : new WebProxy(proxy) };
					using var http = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
					var answer = http.GetAsync(url).Result;
					bytes = answer.Content.ReadAsByteArrayAsync().Result;
					if (!answer.IsSuccessStatusCode) error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
				}
				text = System.Text.Encoding.UTF8.GetString(bytes);
			}
			catch (Exception e) { error = (e.InnerException ?? e).Message; }
		}

		public AudioClip audioClip => AudioClip.FromWav(Path.GetFileName(url), bytes);

		public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
	}
}
