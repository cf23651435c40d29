using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// NGUI example on how to create inventory and equip items.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;

		// For the purpose of this example we are going to select a random item
		List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0) return;

		const int bestQuality = 12;
		// The int maximum is exclusive, so index is always valid. The item's position in the first
		// database's list doubles as its ID.
		int index = Random.Range(0, items.Count);
		InvBaseItem bi = items[index];
		InvGameItem gi = new InvGameItem(index, bi);
		gi.quality = (InvGameItem.Quality)Random.Range(0, bestQuality);
		gi.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
		equipment.Equip(gi);
	}
}
