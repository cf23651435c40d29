using System;
using System.Collections;
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's start: dotnet run --project player [SCENE]. Runs MainMenu (or SCENE) at 1280×720 and
/// reads one command a line from standard input, to its end.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		Screen.SetResolution(1280, 720);
		Host.Load(args.Length > 0 ? args[0] : "MainMenu");
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			// Like Unity, an exception is reported and the game goes on.
			try
			{
				Run(words);
			}
			catch (Exception e)
			{
				Console.WriteLine(e.GetType().Name + ": " + e.Message);
			}
		}
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "screen":
				Screen.SetResolution(int.Parse(words[1]), int.Parse(words[2]));
				break;
			case "click":
				Host.Click(float.Parse(words[1]), float.Parse(words[2]));
				break;
			case "key":
				Host.Key(Enum.Parse<KeyCode>(words[1]));
				break;
			case "frame":
				for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
				{
					Host.Frame();
				}
				break;
			case "touch":
				Host.Touch(words[1], words[2]);
				break;
			case "send":
				Host.Send(words[1], words[2]);
				break;
			case "load":
				Host.Load(words[1]);
				break;
			case "show":
				foreach (GUI.Drawn drawn in GUI.drawn)
				{
					Console.WriteLine(drawn);
				}
				break;
			case "get":
				object value = Host.Get(words[1]);
				Console.WriteLine(value is IEnumerable && !(value is string) ? string.Join(", ", ((IEnumerable)value).Cast<object>()) : value);
				break;
			default:
				Console.WriteLine("Unknown command: " + words[0]);
				break;
		}
	}
}
