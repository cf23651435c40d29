using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game as the player does and reads what it printed and drew.</summary>
public static class Play
{
	/// <summary>What the game printed while the action ran.</summary>
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	public static void Load(string scene, int width = 1280, int height = 720)
	{
		Screen.SetResolution(width, height);
		Application.quitRequested = false;
		Host.Load(scene);
	}

	/// <summary>Clicks the middle of the button the last frame drew with that texture.</summary>
	public static void ClickOn(string texture)
	{
		Rect rect = GUI.drawn.Last(d => d.kind == "Button" && d.what == texture).rect;
		Host.Click(rect.x + rect.width / 2, rect.y + rect.height / 2);
	}

	public static bool Drew(string kind, string what)
	{
		return GUI.drawn.Any(d => d.kind == kind && d.what == what);
	}

	public static T Component<T>(string objectName) where T : Component
	{
		return GameObject.Find(objectName).GetComponent<T>();
	}
}
