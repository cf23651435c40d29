using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's scenes, built as the editor would hold them, with blank placeholder art.
/// </summary>
public static class Scenes
{
	public static void Build(string scene)
	{
		switch (scene)
		{
			case "MainMenu":
				GameObject menu = new GameObject("MainMenu");
				menu.AddComponent<AudioSource>();
				// With iskeyboard true, MainMenu sets iskeyboard1 again on every Update, so its
				// key shortcuts stay live.
				menu.AddComponent<MainMenu>().iskeyboard = true;
				break;
			case "CarSelection":
				new GameObject("CarSelection").AddComponent<NascarCarSelection>();
				GameObject shop = new GameObject("Shop");
				shop.AddComponent<test>();
				shop.AddComponent<playerdata>();
				break;
			case "NascarScene":
				BuildRace();
				break;
			case "Equipment":
				BuildEquipment();
				break;
			default:
				Console.WriteLine("No scene " + scene);
				// Returns before the art pass. Host.Load has already cleared the old objects, so
				// an unknown name leaves an empty scene.
				return;
		}
		// Runs after every object of the scene exists and before Host.Load's first Frame, so Start
		// and OnGUI already see the placeholders.
		foreach (GameObject go in GameObject.all)
		{
			foreach (Component component in go.GetComponents(typeof(Component)))
			{
				AddPlaceholderArt(component);
			}
		}
	}

	static void BuildRace()
	{
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		// Any object named second in a touch command needs a Collider, since Host.Touch passes its
		// GetComponent<Collider>() to OnTriggerEnter.
		player.AddComponent<Collider>();
		player.AddComponent<PlayerCar>();
		player.AddComponent<PlayerPosScript>();
		GameObject nitroJet = new GameObject("NitroJet");
		nitroJet.transform.parent = player.transform;
		nitroJet.AddComponent<ParticleEmitter>();
		GUITexture brakeTexture = new GameObject("BrakeButton").AddComponent<GUITexture>();
		brakeTexture.pixelInset = new Rect(1100f, 40f, 120f, 120f);
		// One GUITexture is both the BrakeButton object's component and the controller's brake, so
		// alpha changes made by the controller show on that object.
		player.AddComponent<MobileCarController>().brakeButton = new TouchButton { texture = brakeTexture };
		AddWithCollider<AI1PositionScript>("AI1");
		AddWithCollider<AI2PositionScript>("AI2");
		AddWithCollider<AI3PositionScript>("AI3");
		AddWithCollider<AI4PositionScript>("AI4");
		AddWithCollider<Nitro>("Nitro");
		// Waypoints and the finish carry only a tag and a collider. They can be touched, but a
		// message sent to them reaches no script.
		AddTrigger("Waypoint1", "Waypoint");
		AddTrigger("Waypoint2", "Waypoint");
		AddTrigger("Waypoint3", "Waypoint");
		AddTrigger("Finish", "Finish");
		new GameObject("Race").AddComponent<NascarLapScript>();
	}

	/// <summary>An object with a collider and the given script.</summary>
	static void AddWithCollider<T>(string name) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.AddComponent<Collider>();
		go.AddComponent<T>();
	}

	static void AddTrigger(string name, string tag)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.AddComponent<Collider>();
	}

	/// <summary>NGUI's inventory example: a database, a hero that equips items 0 and 1, a random-item button and a slot.</summary>
	static void BuildEquipment()
	{
		InvDatabase database = new GameObject("Database").AddComponent<InvDatabase>();
		database.items.Add(new InvBaseItem { name = "Sword", slot = InvBaseItem.Slot.Hand, minItemLevel = 1, maxItemLevel = 10 });
		database.items.Add(new InvBaseItem { name = "Buckler", slot = InvBaseItem.Slot.OffHand, minItemLevel = 1, maxItemLevel = 10 });
		database.items.Add(new InvBaseItem { name = "Helmet", slot = InvBaseItem.Slot.Head, minItemLevel = 5, maxItemLevel = 20 });
		GameObject hero = new GameObject("Hero");
		InvEquipment equipment = hero.AddComponent<InvEquipment>();
		hero.AddComponent<EquipItems>().itemIDs = new[] { 0, 1 };
		new GameObject("RandomItem").AddComponent<EquipRandomItem>().equipment = equipment;
		UIEquipmentSlot slot = new GameObject("Slot").AddComponent<UIEquipmentSlot>();
		slot.equipment = equipment;
		// Item 0 is the Sword, so this slot is the Hand slot.
		slot.slot = database.items[0].slot;
	}

	/// <summary>Every public Texture field gets a blank 200×60 texture named after it; sounds and fonts likewise.</summary>
	static void AddPlaceholderArt(Component component)
	{
		// Only public instance fields are filled. Non-public fields and statics keep their values.
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// The field type must match exactly, so arrays such as Texture2D[] stay null.
			if (field.FieldType == typeof(Texture) || field.FieldType == typeof(Texture2D))
			{
				field.SetValue(component, new Texture2D(200, 60) { name = field.Name });
			}
			else if (field.FieldType == typeof(AudioClip))
			{
				field.SetValue(component, new AudioClip { name = field.Name });
			}
			else if (field.FieldType == typeof(Font))
			{
				field.SetValue(component, new Font { name = field.Name });
			}
		}
	}
}
