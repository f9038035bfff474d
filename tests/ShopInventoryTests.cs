/*
 * The shop's lookups, purchases and restocks on the built-in catalogue. The catalogue and the
 * player's inventory are static, so amounts are read as changes, and a test that empties the
 * catalogue restores it.
 */
using System;
using Xunit;
using Name = ItemBase.ItemName;

/// <summary>
/// The catalogue is static and shared with the other tests, which run one at a time because of
/// ConsoleLog's assembly attribute.
/// </summary>
public class ShopInventoryTests
{
	private static int ShopAmount(Name name)
	{
		// GetItem throws ArgumentOutOfRangeException for a name missing from the catalogue, as the
		// edited-catalogue test expects.
		return ShopInventory.GetItem(name).GetAmount();
	}

	private static int PlayerAmount(Name name)
	{
		// The player has no entry for an item until its first purchase, so a missing entry counts
		// as 0.
		ItemBase item = Array.Find(PlayerInventory.GetAllItems(), i => i.GetItemName() == name);
		return item == null ? 0 : item.GetAmount();
	}

	[Fact]
	public void ListsTheCatalogue()
	{
		ShopItem[] weapons = ShopInventory.GetItemsOfCategory(ItemBase.ItemCategory.SpecialWeapon);
		Assert.Equal(new[] { Name.AirStrike, Name.Bazooka, Name.Grenade }, Array.ConvertAll(weapons, i => i.GetItemName()));
		Assert.Equal(new[] { "AirStrike", "Bazooka", "Grenade" }, ShopInventory.GetItemNamesOfCategory(ItemBase.ItemCategory.SpecialWeapon));
		Assert.Equal(106, ShopInventory.GetAllItems().Length);
		// GetItem and the category listing hand back the same object, so a change made through one
		// shows in the other.
		Assert.Same(weapons[2], ShopInventory.GetItem(Name.Grenade));
		Assert.True(ShopInventory.HasItems());
	}

	[Fact]
	public void AnswersTheShopRulesOfOneItem()
	{
		Assert.True(ShopInventory.IsItemBuyable(Name.Grenade));
		Assert.True(ShopInventory.CanShopSell(Name.Grenade));
		// In the built-in catalogue Uniform01 is expected to be neither available nor sellable.
		Assert.False(ShopInventory.IsItemAvailable(Name.Uniform01));
		Assert.False(ShopInventory.CanShopSell(Name.Uniform01));
		// DeltaForceSoldier costs exactly 75000 CP and 3 medals: 74999 CP or 2 medals fails,
		// because both counts must meet their costs.
		Assert.True(ShopInventory.CanPlayerAfford(Name.DeltaForceSoldier, 75000, 3));
		Assert.False(ShopInventory.CanPlayerAfford(Name.DeltaForceSoldier, 74999, 3));
		Assert.False(ShopInventory.CanPlayerAfford(Name.DeltaForceSoldier, 75000, 2));
	}

	[Fact]
	public void EditedCatalogueAnswersLocksAndParents()
	{
		// The catalogue is kept so the finally block can restore it even if an assertion fails;
		// the other tests need the full catalogue.
		ShopItem[] catalogue = ShopInventory.GetAllItems();
		ShopInventory.ClearList();
		try
		{
			Assert.False(ShopInventory.HasItems());
			Assert.Throws<ArgumentOutOfRangeException>(() => ShopInventory.GetItem(Name.Grenade));
			// ZombieUnlock has stock 1 of a maximum of 1 and is locked, so it is expected to be
			// neither buyable nor sellable.
			ShopInventory.AddItem(new ShopItem(Name.ZombieUnlock, ItemBase.ItemCategory.PermanentBoosts, false, 1, 1, "KEY", 0, 0, true));
			// ZombieLevel1 has a maximum of 0 and ZombieUnlock as parent; the parent checks are
			// expected to read the parent's lock and availability, and an entry without a parent
			// answers false to both.
			ShopInventory.AddItem(new ShopItem(Name.ZombieLevel1, ItemBase.ItemCategory.ZombieLevel, false, 1, 0, "KEY", 0, 5, false, false, "", Name.ZombieUnlock));
			Assert.True(ShopInventory.IsItemLocked(Name.ZombieUnlock));
			Assert.False(ShopInventory.IsItemBuyable(Name.ZombieUnlock));
			Assert.False(ShopInventory.CanShopSell(Name.ZombieUnlock));
			Assert.True(ShopInventory.IsParentLocked(Name.ZombieLevel1));
			Assert.True(ShopInventory.IsParentAvailable(Name.ZombieLevel1));
			Assert.False(ShopInventory.IsParentLocked(Name.ZombieUnlock));
			Assert.False(ShopInventory.IsParentAvailable(Name.ZombieUnlock));
		}
		finally
		{
			ShopInventory.ClearList();
			// Adding the entries back in their saved order keeps the catalogue order that the
			// other tests rely on.
			Array.ForEach(catalogue, ShopInventory.AddItem);
		}
		Assert.Equal(106, ShopInventory.GetAllItems().Length);
	}

	[Fact]
	public void BuyingMovesOneFromTheShopToThePlayer()
	{
		// An earlier test may already have bought Uniform02, so it is refilled to 1 first; with
		// amount 1 and maximum 1, IsBought (amount < maximum) is false.
		ShopInventory.RestockNonConsumable(Name.Uniform02);
		int held = PlayerAmount(Name.Uniform02);
		Assert.False(ShopInventory.IsItemBought(Name.Uniform02));
		ShopInventory.BuyItem(Name.Uniform02);
		Assert.Equal(0, ShopAmount(Name.Uniform02));
		Assert.True(ShopInventory.IsItemBought(Name.Uniform02));
		Assert.Equal(held + 1, PlayerAmount(Name.Uniform02));

		// The Grenade stock is shared, so the test checks the change, minus 2 in the shop and plus
		// 2 for the player, not an absolute count.
		int stock = ShopAmount(Name.Grenade);
		int grenades = PlayerAmount(Name.Grenade);
		ShopInventory.BuyItem(Name.Grenade);
		ShopInventory.BuyItem(Name.Grenade);
		Assert.Equal(stock - 2, ShopAmount(Name.Grenade));
		Assert.Equal(grenades + 2, PlayerAmount(Name.Grenade));
	}

	[Fact]
	public void StockChangesFollowEachEntrysRule()
	{
		ShopInventory.SetToSoldOut(Name.Grenade);
		ShopInventory.SetToSoldOut(Name.Uniform02);
		Assert.Equal(0, ShopAmount(Name.Grenade));
		Assert.False(ShopInventory.CanShopSell(Name.Grenade));
		// ShopItem.Restock refills only entries whose maximum exceeds 1: Grenade returns to 999,
		// while the one-off Uniform02 stays at 0 until RestockNonConsumable sets it to 1.
		ShopInventory.Restock();
		Assert.Equal(999, ShopAmount(Name.Grenade));
		Assert.Equal(0, ShopAmount(Name.Uniform02));
		ShopInventory.RestockNonConsumable(Name.Uniform02);
		Assert.Equal(1, ShopAmount(Name.Uniform02));
	}

	[Fact]
	public void PlayerInventorySyncsOneOffPurchases()
	{
		// Uniform03 is bought and then refilled, so the shop shows 1 while the player holds it;
		// after the sync its shop amount is expected to be 0.
		ShopInventory.RestockNonConsumable(Name.Uniform03);
		ShopInventory.BuyItem(Name.Uniform03);
		ShopInventory.RestockNonConsumable(Name.Uniform03);
		PlayerInventory.IncreaseAmountByOne(Name.Uniform01);
		ShopInventory.UpdateViaPlayerInventory(PlayerInventory.GetAllItems());
		Assert.Equal(0, ShopAmount(Name.Uniform03));
		Assert.Equal(1, ShopAmount(Name.Uniform01));
		// Entries held at amount 0 are expected to put Uniform03 back to 1 in the shop and to
		// leave Uniform01 at 1.
		ShopInventory.UpdateViaPlayerInventory(new[] { new ItemBase(Name.Uniform03, 0), new ItemBase(Name.Uniform01, 0) });
		Assert.Equal(1, ShopAmount(Name.Uniform03));
		Assert.Equal(1, ShopAmount(Name.Uniform01));
	}

	[Fact]
	public void StoreLinksLeadToTheirEntries()
	{
		// The 16 store links are expected to start with the CPx2 link, and the fourth to lead to
		// CpPackage1; the lookup is case-sensitive, so an upper-cased link throws.
		string[] links = ShopInventory.GetIAPstrings();
		Assert.Equal(16, links.Length);
		Assert.EndsWith(".cpx2", links[0]);
		Assert.Equal(Name.CpPackage1, ShopInventory.GetItemViaDLC(links[3]).GetItemName());
		Assert.Throws<ArgumentOutOfRangeException>(() => ShopInventory.GetItemViaDLC(links[3].ToUpperInvariant()));
	}

	[Fact]
	public void DebugPrintLogsOneLinePerEntry()
	{
		// ConsoleLog.Of captures what Debug.Log writes to the console; one line per catalogue
		// entry is expected, starting with AirStrike.
		string[] lines = ConsoleLog.Of(ShopInventory.DebugPrint).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(106, lines.Length);
		Assert.StartsWith("AirStrike", lines[0]);
	}
}
