using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class InventoryTests
{
	public InventoryTests()
	{
		// xUnit builds a new instance for each test, so every test starts from a freshly loaded
		// scene.
		Play.Load("Equipment");
	}

	static InvEquipment Hero
	{
		get { return Play.Component<InvEquipment>("Hero"); }
	}

	static InvGameItem[] Equipped(InvEquipment equipment)
	{
		// Items come in Slot enum order with empty slots skipped, so the expected names below must
		// follow that order.
		return Enum.GetValues<InvBaseItem.Slot>().Select(equipment.GetItem).Where(item => item != null).ToArray();
	}

	[Fact]
	public void EquipItemsEquipsEachListedIdAndRemovesItself()
	{
		Assert.Equal(new[] { "Sword", "Buckler" }, Equipped(Hero).Select(item => item.baseItem.name));
		// EquipItems removes itself once it has equipped its items.
		Assert.Null(Play.Component<EquipItems>("Hero"));
	}

	[Fact]
	public void EquipItemsAddsEquipmentWhereMissingAndWarnsOfAnUnknownId()
	{
		GameObject knight = new GameObject("Knight");
		knight.AddComponent<EquipItems>().itemIDs = new[] { 2, 7 };
		// The knight had no InvEquipment. After one frame it has one, and ID 2 is still equipped
		// although ID 7 cannot be resolved.
		string output = Play.Output(() => Host.Frame());
		Assert.Equal(new[] { "Helmet" }, Equipped(knight.GetComponent<InvEquipment>()).Select(item => item.baseItem.name));
		Assert.Contains("Can't resolve the item ID of 7", output);
	}

	[Fact]
	public void RandomItemEquipsAnItemOfTheFirstDatabaseOnlyWithEquipment()
	{
		InvGameItem[] before = Equipped(Hero);
		Host.Send("RandomItem", "OnClick");
		// Single demands exactly one newly equipped item.
		InvGameItem added = Equipped(Hero).Except(before).Single();
		InvBaseItem baseItem = InvDatabase.list[0].items[added.id];
		Assert.Same(baseItem, added.baseItem);
		Assert.InRange(added.itemLevel, baseItem.minItemLevel, baseItem.maxItemLevel);

		// Without equipment the click must change nothing.
		Play.Component<EquipRandomItem>("RandomItem").equipment = null;
		before = Equipped(Hero);
		Host.Send("RandomItem", "OnClick");
		Assert.Equal(before, Equipped(Hero));
	}

	[Fact]
	public void SlotShowsItsItemAndClicksTakeItOffAndPutItBack()
	{
		Assert.True(Play.Drew("Label", "Sword"));
		Host.Send("Slot", "OnClick");
		Assert.False(Play.Drew("Label", "Sword"));
		// The first click empties the Hand slot, and the second puts the sword back.
		Assert.Null(Hero.GetItem(InvBaseItem.Slot.Hand));
		Host.Send("Slot", "OnClick");
		Assert.True(Play.Drew("Label", "Sword"));
	}
}
