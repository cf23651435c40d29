// Stand-in for the Unity engine (UnityEngine): immediate-mode GUI. Nothing is rendered: each call
// is recorded (kind, texture name or text, rect) for the player's show and for tests, and a button
// answers this frame's click.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public class Drawn
		{
			public string kind;
			public string what;
			public Rect rect;

			public override string ToString()
			{
				return kind + " " + what + " " + rect;
			}
		}

		/// <summary>What this frame drew, in order.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		public static Color color = Color.white;

		public static Matrix4x4 matrix;

		static bool clickUsed;

		/// <summary>
		/// Called by the host before a frame's OnGUI calls. The stand-in runs one OnGUI pass a frame:
		/// its event is a key held this frame as KeyDown, else Repaint.
		/// </summary>
		public static void BeginFrame()
		{
			drawn.Clear();
			clickUsed = false;
			Event.current = new Event();
			foreach (KeyCode key in Input.keysHeld)
			{
				Event.current.type = EventType.KeyDown;
				Event.current.keyCode = key;
			}
		}

		/// <summary>True for the first button this frame that holds the click point (origin top left).</summary>
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			Record("Button", image?.name, position);
			Vector3 guiPoint = new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0f);
			if (clickUsed || !Input.GetMouseButton(0) || !position.Contains(guiPoint))
			{
				return false;
			}
			clickUsed = true;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("Label", text, position);
		}

		public static void Label(Rect position, Texture image, GUIStyle style)
		{
			Record("Label", image?.name, position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("DrawTexture", image?.name, position);
		}

		static void Record(string kind, string what, Rect position)
		{
			drawn.Add(new Drawn { kind = kind, what = what, rect = position });
		}
	}

	public enum EventType
	{
		KeyDown,
		Repaint
	}

	/// <summary>The GUI event that OnGUI is handling.</summary>
	public class Event
	{
		public static Event current = new Event();

		public EventType type = EventType.Repaint;

		public KeyCode keyCode;
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public int fontSize;
		public Font font;
		public GUIStyleState normal = new GUIStyleState();

		public static GUIStyle none { get { return new GUIStyle(); } }

		public static implicit operator GUIStyle(string styleName)
		{
			return new GUIStyle();
		}
	}
}
