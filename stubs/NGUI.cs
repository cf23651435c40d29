// Stand-in for NGUI's inventory classes (a third-party Unity asset that can't be had here): a
// small working replacement with only the members the inventory example scripts call.
using System.Collections.Generic;
using UnityEngine;

public class InvBaseItem
{
	public enum Slot
	{
		Hand,
		OffHand,
		Chest,
		Head
	}

	public string name;
	public Slot slot;
	public int minItemLevel;
	public int maxItemLevel;
}

public class InvGameItem
{
	/// <summary>Twelve grades, worst first.</summary>
	public enum Quality
	{
		Junk,
		Poor,
		Plain,
		Common,
		Good,
		Fine,
		Sharp,
		Strong,
		Rare,
		Heroic,
		Mythic,
		Perfect
	}

	public int id;
	public InvBaseItem baseItem;
	public Quality quality;
	public int itemLevel;

	public InvGameItem(int id, InvBaseItem bi)
	{
		this.id = id;
		baseItem = bi;
	}

	public override string ToString()
	{
		return baseItem.name + " (" + quality + ", level " + itemLevel + ")";
	}
}

public class InvDatabase : MonoBehaviour
{
	/// <summary>The enabled databases.</summary>
	public static readonly List<InvDatabase> list = new List<InvDatabase>();

	public List<InvBaseItem> items = new List<InvBaseItem>();

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	/// <summary>An item's ID is its position in the first database's items.</summary>
	public static InvBaseItem FindByID(int id)
	{
		if (list.Count == 0 || id < 0 || id >= list[0].items.Count)
		{
			return null;
		}
		return list[0].items[id];
	}
}

public class InvEquipment : MonoBehaviour
{
	/// <summary>One item per slot.</summary>
	public Dictionary<InvBaseItem.Slot, InvGameItem> equipped = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	/// <summary>Puts the item in its base item's slot and returns what was there.</summary>
	public InvGameItem Equip(InvGameItem item)
	{
		return Replace(item.baseItem.slot, item);
	}

	/// <summary>Puts the item, or null, in the slot and returns what was there.</summary>
	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		InvGameItem previous = GetItem(slot);
		equipped[slot] = item;
		return previous;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		InvGameItem item;
		equipped.TryGetValue(slot, out item);
		return item;
	}
}

public static class NGUITools
{
	/// <summary>A random int from min to max, both included.</summary>
	public static int RandomRange(int min, int max)
	{
		return Random.Range(min, max + 1);
	}
}

public abstract class UIItemSlot : MonoBehaviour
{
	/// <summary>The item the pointer holds.</summary>
	static InvGameItem handItem;

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	/// <summary>Swaps the item in the pointer's hand with the slot's.</summary>
	void OnClick()
	{
		handItem = Replace(handItem);
	}

	void OnGUI()
	{
		InvGameItem item = observedItem;
		if (item != null)
		{
			GUI.Label(new Rect(0f, 0f, 200f, 60f), item.baseItem.name, GUIStyle.none);
		}
	}
}
