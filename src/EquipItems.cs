/*
 * Resolves each configured ID through InvDatabase, equips a randomized item for it on an
 * InvEquipment, then removes itself.
 */
using UnityEngine;

/// <summary>
/// NGUI example on how to create inventory and equip items.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		if (itemIDs != null && itemIDs.Length > 0)
		{
			InvEquipment eq = GetComponent<InvEquipment>();
			if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

			const int bestQuality = 12;

			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int enumID = itemIDs[i];
				InvBaseItem bi = InvDatabase.FindByID(enumID);

				if (bi != null)
				{
					InvGameItem gi = new InvGameItem(enumID, bi);
					// Integer Random.Range excludes its upper bound, so quality ranges from 0 to
					// 11.
					gi.quality = (InvGameItem.Quality)Random.Range(0, bestQuality);
					gi.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
					eq.Equip(gi);
				}
				else
				{
					Debug.LogWarning("Can't resolve the item ID of " + enumID);
				}
			}
		}
		// Removes only this component, even when no IDs are set, so equipping happens once.
		Destroy(this);
	}
}
