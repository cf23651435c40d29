// Stand-in for the Unity engine (UnityEngine): input, screen, time, levels and logging. The host
// program (player/) sets the input and the screen and carries out level loads and quitting.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Return,
		C,
		I,
		L,
		M,
		X
	}

	public static class Input
	{
		/// <summary>The keys held this frame.</summary>
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

		/// <summary>Mouse button 0 held this frame.</summary>
		public static bool mouseHeld;

		/// <summary>In screen points, origin bottom left; it stays where the last click left it.</summary>
		public static Vector3 mousePosition;

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && mouseHeld;
		}
	}

	public static class Screen
	{
		public static int width = 1280;

		public static int height = 720;

		public static void SetResolution(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class Resources
	{
		/// <summary>Nothing to free: the stand-in holds no assets.</summary>
		public static void UnloadUnusedAssets()
		{
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";

		/// <summary>The level to load once this frame ends, or null.</summary>
		public static string levelToLoad;

		public static bool quitRequested;

		public static void LoadLevel(string name)
		{
			System.Console.WriteLine("LoadLevel " + name);
			levelToLoad = name;
		}

		public static void Quit()
		{
			System.Console.WriteLine("Quit");
			quitRequested = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>From min up to, not including, max.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
