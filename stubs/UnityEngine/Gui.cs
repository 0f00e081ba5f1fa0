// Stand-in for Unity's immediate GUI, GUI elements and input: each control drawn is recorded for the host,
// a tap given by the host makes the first Button under it return true, typed text reaches the TextField under it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Font : Object { }
	public class GUIStyle : Object { public Font font; }
	public class Texture : Object { }

	public static class GUI
	{
		public static Color color = Color.white;

		static void Record(string kind, Rect r, string text) { Engine.Controls.Add(new Control { Kind = kind, Rect = r, Text = text }); }

		public static bool Button(Rect position, string text) => Button(position, text, null);
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("Button", position, text);
			if (Engine.Tap is Vector3 p && position.Contains(p)) { Engine.Tap = null; return true; }
			return false;
		}

		public static void Box(Rect position, string text, GUIStyle style) { Record("Box", position, text); }

		public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
		{
			if (Engine.TypeAt is Vector3 p && position.Contains(p))
			{
				text = Engine.Typed.Length > maxLength ? Engine.Typed.Substring(0, maxLength) : Engine.Typed;
				Engine.TypeAt = null;
			}
			Record("TextField", position, text);
			return text;
		}
	}

	public class GUIText : Behaviour { public string text = ""; public Font font; }
	public class GUITexture : Behaviour { public Rect pixelInset; }
	public class TextMesh : Component { public string text = ""; }

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.KeysDown.Contains(key);
	}
}
