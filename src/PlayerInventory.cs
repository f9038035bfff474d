/*
 * The items the player holds, one ItemBase entry per item, created at its first purchase.
 */
using System.Collections.Generic;

public static class PlayerInventory
{
	private static List<ItemBase> items = new List<ItemBase>();

	public static void IncreaseAmountByOne(ItemBase.ItemName itemName)
	{
		ItemBase item = items.Find(i => i.GetItemName() == itemName);
		if (item == null)
		{
			item = new ItemBase(itemName, 0);
			items.Add(item);
		}
		item.IncreaseAmount(1);
	}

	/// <summary>
	/// A new array, as ShopInventory.UpdateViaPlayerInventory takes it.
	/// </summary>
	public static ItemBase[] GetAllItems()
	{
		return items.ToArray();
	}
}
