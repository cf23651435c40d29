using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host's part that Unity plays: loads scenes, runs frames through SendMessage and reads values.
/// </summary>
public static class Host
{
	static readonly HashSet<GameObject> started = new HashSet<GameObject>();

	/// <summary>The old scene's objects go (statics stay); the new one is built and runs its first frame.</summary>
	public static void Load(string scene)
	{
		SendAll("OnDisable", GameObject.all);
		GameObject.all.Clear();
		started.Clear();
		Application.levelToLoad = null;
		Application.loadedLevelName = scene;
		Scenes.Build(scene);
		Frame();
	}

	/// <summary>
	/// OnEnable, then Start, for objects new to the scene; the event, if any; Update; OnGUI. Then the
	/// input is let go and a pending level is loaded.
	/// </summary>
	public static void Frame(Action gameEvent = null)
	{
		GameObject[] fresh = GameObject.all.Where(go => !started.Contains(go)).ToArray();
		started.UnionWith(fresh);
		SendAll("OnEnable", fresh);
		SendAll("Start", fresh);
		if (gameEvent != null)
		{
			gameEvent();
		}
		SendAll("Update", GameObject.all);
		GUI.BeginFrame();
		SendAll("OnGUI", GameObject.all);
		Input.keysHeld.Clear();
		Input.mouseHeld = false;
		if (Application.levelToLoad != null)
		{
			Load(Application.levelToLoad);
		}
	}

	/// <summary>One frame with mouse button 0 held at GUI point x, y (origin top left).</summary>
	public static void Click(float x, float y)
	{
		Input.mouseHeld = true;
		Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
		Frame();
	}

	public static void Key(KeyCode key)
	{
		Input.keysHeld.Add(key);
		Frame();
	}

	/// <summary>One frame in which object a's OnTriggerEnter gets object b's collider.</summary>
	public static void Touch(string a, string b)
	{
		Frame(() => GameObject.Find(a).SendMessage("OnTriggerEnter", GameObject.Find(b).GetComponent<Collider>()));
	}

	public static void Send(string objectName, string message)
	{
		Frame(() => GameObject.Find(objectName).SendMessage(message));
	}

	/// <summary>
	/// A field's value, from "Type.field" (a static, else the first such component in the scene) or
	/// "Object/Type.field".
	/// </summary>
	public static object Get(string path)
	{
		int dot = path.LastIndexOf('.');
		string[] owner = path.Substring(0, dot).Split('/');
		Type type = new[] { typeof(MainMenu).Assembly, typeof(GameObject).Assembly }
			.SelectMany(assembly => assembly.GetTypes())
			.First(t => t.Name == owner[owner.Length - 1]);
		FieldInfo field = type.GetField(path.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
		object component = owner.Length == 2
			? GameObject.Find(owner[0]).GetComponent(type)
			: GameObject.all.Select(go => go.GetComponent(type)).FirstOrDefault(c => c != null);
		return field.GetValue(field.IsStatic ? null : component);
	}

	static void SendAll(string message, IEnumerable<GameObject> objects)
	{
		foreach (GameObject go in objects.ToArray())
		{
			if (GameObject.all.Contains(go))
			{
				go.SendMessage(message);
			}
		}
	}
}
