/*
 * Holds the shop's catalogue in one static list of ShopItem entries and answers every shop query
 * by looking up an entry by item name, or by store link for the real-money entries. Buyability,
 * lock, parent and affordability queries all go through FindItem and then ask the entry found, so
 * the list is the only shared state. BuyItem moves one unit from the shop's stock into
 * PlayerInventory. UpdateViaPlayerInventory and the restock methods reset stock levels from
 * outside. Every name-based lookup assumes the name is in the list, so a missing entry, or any
 * lookup after ClearList, makes the call throw.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All state lives in the static list, built once when the class is first used, so every caller
/// shares the same catalogue until AddItem or ClearList changes it.
/// </summary>
public static class ShopInventory
{
	/// <summary>
	/// Prefix for the store product ids: each real-money entry below appends a suffix such as
	/// ".cp1" or ".medal3", and GetItemViaDLC and GetIAPstrings work with those full strings.
	/// </summary>
	private static string sku = "tinytroopers2.android.rowsamsung";

	/// <summary>
	/// Entries are kept in this order, and FindItem returns the first entry with a given name, so
	/// order matters only if names repeat. Each entry passes its name, category, holster flag,
	/// start and max amounts and a localisation key; most then pass two numbers, and the real-money
	/// entries add two flags and a sku-based store link. The GameSettings values given to the CP
	/// and medal packages are evaluated once, when this list is initialised.
	/// </summary>
	private static List<ShopItem> list = new List<ShopItem>
	{
		new ShopItem(ItemBase.ItemName.AirStrike, ItemBase.ItemCategory.SpecialWeapon,
		   /*AllowedToBeHolstered*/ true, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_AIRSTRIKE_DESCRIPTION", 7500),
		new ShopItem(ItemBase.ItemName.Bazooka, ItemBase.ItemCategory.SpecialWeapon,
		   /*AllowedToBeHolstered*/ true, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_BAZOOKA_DESCRIPTION", 5000),
		new ShopItem(ItemBase.ItemName.Grenade, ItemBase.ItemCategory.SpecialWeapon,
		   /*AllowedToBeHolstered*/ true, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_GRENADE_DESCRIPTION", 1500),

		new ShopItem(ItemBase.ItemName.Medipack, ItemBase.ItemCategory.MissionItem,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_MEDIPACK_DESCRIPTION", 9000),
		new ShopItem(ItemBase.ItemName.Intelpack, ItemBase.ItemCategory.MissionItem,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "INGAME_SHOP_INTEL_PACK_DESCRIPTION", 5000),
		new ShopItem(ItemBase.ItemName.Paratrooper, ItemBase.ItemCategory.MissionItem,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_PARATROOPER_DESCRIPTION", 10000),
		new ShopItem(ItemBase.ItemName.SpeedBoost, ItemBase.ItemCategory.MissionItem,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "INGAME_SHOP_SPEED_DESCRIPTION", 2000),

		new ShopItem(ItemBase.ItemName.DeltaForceSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_DELTAFORCE", 75000, 3),
		new ShopItem(ItemBase.ItemName.GrenadierSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_GRENADIER", 25000, 1),
		new ShopItem(ItemBase.ItemName.MedicSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_MEDIC", 35000, 1),
		new ShopItem(ItemBase.ItemName.AirborneSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_AIRBORNE", 30000, 1),
		new ShopItem(ItemBase.ItemName.MachineGunnerSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_MACHINEGUNNER", 50000, 2),
		new ShopItem(ItemBase.ItemName.FlamerSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_FLAMER", 55000, 2),
		new ShopItem(ItemBase.ItemName.GatlingGunnerSoldier, ItemBase.ItemCategory.Specialist,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_GATLINGGUNNER", 150000, 5),

		new ShopItem(ItemBase.ItemName.CPx2, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "REAL_MONEY_MENU_DESCRIPTION_CP_DOUBLER", 0, 0, false, true, sku + ".cpx2"),
		new ShopItem(ItemBase.ItemName.XPx2, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "REAL_MONEY_MENU_DESCRIPTION_EXP_DOUBLER", 0, 0, false, true, sku + ".xpx2"),
		new ShopItem(ItemBase.ItemName.UnlockSpecialists, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "REAL_MONEY_MENU_DESCRIPTION_UNLOCK", 0, 0, false, true, sku + ".sunlock"),

		new ShopItem(ItemBase.ItemName.Uniform01, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM01"),
		new ShopItem(ItemBase.ItemName.Uniform02, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM02", 10000, 1),
		new ShopItem(ItemBase.ItemName.Uniform03, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM03", 50000, 3),
		new ShopItem(ItemBase.ItemName.Uniform04, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM04", 100000, 5),
		new ShopItem(ItemBase.ItemName.Uniform05, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM05", 250000, 8),
		new ShopItem(ItemBase.ItemName.Uniform06, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM06", 500000, 15),
		new ShopItem(ItemBase.ItemName.Uniform07, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM07", 250000, 8),
		new ShopItem(ItemBase.ItemName.Uniform08, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM08", 100000, 5),
		new ShopItem(ItemBase.ItemName.Uniform09, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM09", 250000, 8),
		new ShopItem(ItemBase.ItemName.Uniform10, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM10", 25000, 2),
		new ShopItem(ItemBase.ItemName.Uniform11, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM11", 50000, 3),
		new ShopItem(ItemBase.ItemName.Uniform12, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM12", 250000, 8),
		new ShopItem(ItemBase.ItemName.Uniform13, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM13", 25000, 2),
		new ShopItem(ItemBase.ItemName.Uniform14, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM14", 100000, 5),
		new ShopItem(ItemBase.ItemName.Uniform15, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM15", 500000, 15),
		new ShopItem(ItemBase.ItemName.Uniform16, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM16", 50000, 3),
		new ShopItem(ItemBase.ItemName.Uniform17, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM17"),
		new ShopItem(ItemBase.ItemName.Uniform18, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM18"),
		new ShopItem(ItemBase.ItemName.Uniform19, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM19"),
		new ShopItem(ItemBase.ItemName.Uniform20, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM20"),
		new ShopItem(ItemBase.ItemName.Uniform21, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM21"),
		new ShopItem(ItemBase.ItemName.Uniform22, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM22"),
		new ShopItem(ItemBase.ItemName.Uniform23, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM23"),
		new ShopItem(ItemBase.ItemName.Uniform24, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM24"),
		new ShopItem(ItemBase.ItemName.Uniform25, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM25"),
		new ShopItem(ItemBase.ItemName.Uniform26, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM26"),
		new ShopItem(ItemBase.ItemName.Uniform27, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM27"),
		new ShopItem(ItemBase.ItemName.Uniform28, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM28"),
		new ShopItem(ItemBase.ItemName.Uniform29, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM29"),
		new ShopItem(ItemBase.ItemName.Uniform30, ItemBase.ItemCategory.Uniforms,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_UNIFORM30"),

		new ShopItem(ItemBase.ItemName.Armor1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 75000, 2),
		new ShopItem(ItemBase.ItemName.Armor2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 150000, 3),
		new ShopItem(ItemBase.ItemName.Armor3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 300000, 4),
		new ShopItem(ItemBase.ItemName.Armor4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 600000, 6),
		new ShopItem(ItemBase.ItemName.Armor5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 1000000, 8),

		new ShopItem(ItemBase.ItemName.Barrel1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 50000, 1),
		new ShopItem(ItemBase.ItemName.Barrel2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 100000, 2),
		new ShopItem(ItemBase.ItemName.Barrel3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 250000, 3),
		new ShopItem(ItemBase.ItemName.Barrel4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 500000, 5),
		new ShopItem(ItemBase.ItemName.Barrel5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 750000, 7),

		new ShopItem(ItemBase.ItemName.Magazine1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 75000, 2),
		new ShopItem(ItemBase.ItemName.Magazine2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 150000, 3),
		new ShopItem(ItemBase.ItemName.Magazine3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 300000, 4),
		new ShopItem(ItemBase.ItemName.Magazine4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 600000, 6),
		new ShopItem(ItemBase.ItemName.Magazine5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 5, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 1000000, 8),

		new ShopItem(ItemBase.ItemName.Muzzle1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 50000, 1),
		new ShopItem(ItemBase.ItemName.Muzzle2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 100000, 2),
		new ShopItem(ItemBase.ItemName.Muzzle3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 250000, 3),
		new ShopItem(ItemBase.ItemName.Muzzle4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 500000, 5),
		new ShopItem(ItemBase.ItemName.Muzzle5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 750000, 7),

		new ShopItem(ItemBase.ItemName.Boots1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 25000, 0),
		new ShopItem(ItemBase.ItemName.Boots2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 50000, 1),
		new ShopItem(ItemBase.ItemName.Boots3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 100000, 2),
		new ShopItem(ItemBase.ItemName.Boots4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 250000, 3),
		new ShopItem(ItemBase.ItemName.Boots5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 500000, 5),

		new ShopItem(ItemBase.ItemName.Rank1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 50000, 1),
		new ShopItem(ItemBase.ItemName.Rank2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 100000, 2),
		new ShopItem(ItemBase.ItemName.Rank3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 250000, 3),
		new ShopItem(ItemBase.ItemName.Rank4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 500000, 5),
		new ShopItem(ItemBase.ItemName.Rank5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 750000, 7),

		new ShopItem(ItemBase.ItemName.Scope1, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 25000, 0),
		new ShopItem(ItemBase.ItemName.Scope2, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 50000, 1),
		new ShopItem(ItemBase.ItemName.Scope3, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 100000, 2),
		new ShopItem(ItemBase.ItemName.Scope4, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 250000, 3),
		new ShopItem(ItemBase.ItemName.Scope5, ItemBase.ItemCategory.Upgrades,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 5, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 500000, 5),

		new ShopItem(ItemBase.ItemName.CpPackage1, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_CP1", GameSettings.realMoneyMenuCommandPoints1, 0, false, true, sku + ".cp1"),
		new ShopItem(ItemBase.ItemName.CpPackage2, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_CP2", GameSettings.realMoneyMenuCommandPoints2, 0, false, true, sku + ".cp2"),
		new ShopItem(ItemBase.ItemName.CpPackage3, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_CP3", GameSettings.realMoneyMenuCommandPoints3, 0, false, true, sku + ".cp3"),
		new ShopItem(ItemBase.ItemName.CpPackage4, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_CP4", GameSettings.realMoneyMenuCommandPoints4, 0, false, true, sku + ".cp4"),
		new ShopItem(ItemBase.ItemName.CpPackage5, ItemBase.ItemCategory.PermanentBoosts,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_CP5", GameSettings.realMoneyMenuCommandPoints5, 0, false, true, sku + ".cp5"),

		new ShopItem(ItemBase.ItemName.MedalsPackage1, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_MEDAL1", 0, GameSettings.realMoneyMenuMedals1, false, true, sku + ".medal1"),
		new ShopItem(ItemBase.ItemName.MedalsPackage2, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_MEDAL2", 0, GameSettings.realMoneyMenuMedals2, false, true, sku + ".medal2"),
		new ShopItem(ItemBase.ItemName.MedalsPackage3, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_MEDAL3", 0, GameSettings.realMoneyMenuMedals3, false, true, sku + ".medal3"),
		new ShopItem(ItemBase.ItemName.MedalsPackage4, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_MEDAL4", 0, GameSettings.realMoneyMenuMedals4, false, true, sku + ".medal4"),
		new ShopItem(ItemBase.ItemName.MedalsPackage5, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_MEDAL5", 0, GameSettings.realMoneyMenuMedals5, false, true, sku + ".medal5"),

		new ShopItem(ItemBase.ItemName.RookiePack, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_ROOKIE", GameSettings.realMoneyMenuCommandPoints2, 5, false, true, sku + ".rookie"),

		new ShopItem(ItemBase.ItemName.ValuePack, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 999, /*MaxAmount*/ 999, "REAL_MONEY_VALUE", GameSettings.realMoneyMenuCommandPoints4, GameSettings.realMoneyMenuMedals2, false, true, sku + ".value"),

		new ShopItem(ItemBase.ItemName.ZombieUnlock, ItemBase.ItemCategory.PermanentBoosts,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "REAL_MONEY_ZUNLOCK", 0, 0, false, true, sku + ".zunlock"),

		new ShopItem(ItemBase.ItemName.ZombieLevel1, ItemBase.ItemCategory.ZombieLevel,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "ZOMBIE_LEVEL_1", 0, 5),
		new ShopItem(ItemBase.ItemName.ZombieLevel2, ItemBase.ItemCategory.ZombieLevel,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "ZOMBIE_LEVEL_2", 0, 5),
		new ShopItem(ItemBase.ItemName.ZombieLevel3, ItemBase.ItemCategory.ZombieLevel,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "ZOMBIE_LEVEL_3", 0, 5),
		new ShopItem(ItemBase.ItemName.ZombieLevel4, ItemBase.ItemCategory.ZombieLevel,
			/*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "ZOMBIE_LEVEL_4", 0, 5),

		new ShopItem(ItemBase.ItemName.DeltaForceSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 5),
		new ShopItem(ItemBase.ItemName.GrenadierSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 0, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR"),
		new ShopItem(ItemBase.ItemName.MedicSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 2),
		new ShopItem(ItemBase.ItemName.AirborneSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 1),
		new ShopItem(ItemBase.ItemName.MachineGunnerSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 3),
		new ShopItem(ItemBase.ItemName.FlamerSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 4),
		new ShopItem(ItemBase.ItemName.GatlingGunnerSoldierUnlock, ItemBase.ItemCategory.SpecialistUnlock,
		   /*AllowedToBeHolstered*/ false, /*StartAmount*/ 1, /*MaxAmount*/ 1, "BRIEFING_STORE_ITEM_DESCRIPTION_ARMOR", 0, 5)
	};

	/// <summary>
	/// Appends to the end of the catalogue. Because FindItem stops at the first match, an added
	/// entry whose name already exists is never returned by name lookups, though it still appears
	/// in GetAllItems, the category lists and, if it has a store link, GetIAPstrings.
	/// </summary>
	public static void AddItem(ShopItem addItem)
	{
		list.Add(addItem);
	}

	/// <summary>
	/// Removes the built-in entries too, and nothing rebuilds them; from then on every name or link
	/// lookup throws until matching entries are added back with AddItem.
	/// </summary>
	public static void ClearList()
	{
		list.Clear();
	}

	/// <summary>
	/// Lets callers detect an emptied catalogue before calling a lookup, since lookups on an empty
	/// list throw.
	/// </summary>
	public static bool HasItems()
	{
		return list.Count > 0;
	}

	/// <summary>
	/// Linear search that returns the index of the first entry with the given name, or -1 when none
	/// matches. Callers index the list with the result without checking it, so an unknown name ends
	/// in an ArgumentOutOfRangeException from list[-1]. With the built-in list, Grenade is found at
	/// index 2 after AirStrike and Bazooka have been compared.
	/// </summary>
	private static int FindItem(ItemBase.ItemName searchItem)
	{
		// Stays -1 if the loop finds nothing, which is the not-found result.
		int index = -1;

		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].GetItemName() == searchItem)
			{
				index = i;
				// Stopping here keeps the first match, so later entries with the same name are
				// ignored.
				break;
			}
		}
		return index;
	}


	/// <summary>
	/// Same linear search as FindItem, but it matches the store link and returns -1 when nothing
	/// matches.
	/// </summary>
	private static int FindItemViaDLC(string DLClink)
	{
		int index = -1;

		for (int i = 0; i < list.Count; ++i)
		{
			// IsDLCItem is tested first, so links are compared only on real-money entries. String
			// == is ordinal and case-sensitive, so the sku followed by ".CP1" would not match the
			// entry built with ".cp1".
			if (list[i].IsDLCItem() && list[i].GetDLClink() == DLClink)
			{
				index = i;
				break;
			}
		}
		return index;
	}

	/// <summary>
	/// True only when the entry is available, not locked and has an amount above zero. The
	/// &amp;&amp; short-circuits, so each test runs only if the earlier ones passed. For example,
	/// an available, unlocked entry with amount 0 gives false.
	/// </summary>
	public static bool IsItemBuyable(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);

		// An unknown name throws here, on the first use of the index, rather than returning false.
		if (list[index].IsAvailable()
		    && !list[index].IsLocked()
		    && list[index].GetAmount() > 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Passes the question straight to the first entry with that name; an unknown name throws
	/// instead of returning false.
	/// </summary>
	public static bool IsItemBought(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		return list[index].IsBought();
	}

	/// <summary>
	/// Reports only the item's own lock state; IsParentLocked covers the item it depends on.
	/// </summary>
	public static bool IsItemLocked(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		return list[index].IsLocked();
	}

	/// <summary>
	/// Same lookup as IsItemLocked, reading availability instead.
	/// </summary>
	public static bool IsItemAvailable(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		return list[index].IsAvailable();
	}

	/// <summary>
	/// If the entry has a parent, looks up the parent by name and reports its lock state. Entries
	/// without a parent give false, so they count as not parent-locked. The parent's name must
	/// itself be in the list, or the second lookup throws.
	/// </summary>
	public static bool IsParentLocked(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		if (list[index].HasParent())
		{
			// Reassigning index switches from the child's index to the parent's; the parent's
			// own parent is never followed, so only one level is checked.
			index = FindItem(list[index].GetParent());
			return list[index].IsLocked();
		}
		return false;
	}

	/// <summary>
	/// Mirrors IsParentLocked, but here false means either "no parent" or "parent not available". A
	/// caller that needs to tell these apart must call HasParent on the entry from GetItem.
	/// </summary>
	public static bool IsParentAvailable(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		if (list[index].HasParent())
		{
			index = FindItem(list[index].GetParent());
			return list[index].IsAvailable();
		}
		return false;
	}

	/// <summary>
	/// The found entry does the price comparison with the player's command points and medals; this
	/// method only locates it.
	/// </summary>
	public static bool CanPlayerAfford(ItemBase.ItemName checkItem, int cps, int medals)
	{
		int index = FindItem(checkItem);
		return list[index].CanPlayerAfford(cps, medals);
	}

	/// <summary>
	/// Checks the same three conditions as IsItemBuyable (available, unlocked, stock above zero) as
	/// early returns in that order, but tests stock through IsAmountMoreThanZero instead of
	/// comparing GetAmount.
	/// </summary>
	public static bool CanShopSell(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);

		if (!list[index].IsAvailable())
		{
			return false;
		}
		if (list[index].IsLocked())
		{
			return false;
		}
		if (!list[index].IsAmountMoreThanZero())
		{ 
			return false;
		}
		return true;
	}

	/// <summary>
	/// Takes one unit from the shop entry and then gives one to the player's inventory. It makes no
	/// availability, lock, stock or affordability check and does not change the player's currency,
	/// so callers run CanShopSell or IsItemBuyable and CanPlayerAfford first.
	/// </summary>
	public static void BuyItem(ItemBase.ItemName buyItem)
	{
		int index = FindItem(buyItem);

		// Stock is lowered by passing -1 to IncreaseAmount. If the lookup above throws, neither
		// the shop nor the player's inventory changes.
		list[index].IncreaseAmount(-1);

		// The player side is updated only after the shop entry has been found and changed.
		PlayerInventory.IncreaseAmountByOne(buyItem);
	}

	/// <summary>
	/// Uses SetAmountToZero, the same call CheckIfItemIsBought makes when the player already owns
	/// an item.
	/// </summary>
	public static void SetToSoldOut(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		list[index].SetAmountToZero();
	}

	/// <summary>
	/// Uses SetAmountToMax, the same call CheckIfItemIsBought makes when the player holds none of
	/// an item; unlike Restock, it touches only the named entry.
	/// </summary>
	public static void RestockNonConsumable(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		list[index].SetAmountToMax();
	}

	/// <summary>
	/// Each entry applies its own restock rule in catalogue order; this method decides nothing
	/// about amounts itself.
	/// </summary>
	public static void Restock()
	{
		for (int i = 0; i < list.Count; ++i)
		{
			list[i].Restock();
		}
	}

	/// <summary>
	/// Returns a new array, so later AddItem or ClearList calls do not change an array already
	/// handed out.
	/// </summary>
	public static ShopItem[] GetAllItems()
	{
		return list.ToArray();
	}

	/// <summary>
	/// Returns the first entry with that name; a missing name throws ArgumentOutOfRangeException
	/// rather than returning null.
	/// </summary>
	public static ShopItem GetItem(ItemBase.ItemName checkItem)
	{
		int index = FindItem(checkItem);
		return list[index];
	}

	/// <summary>
	/// A link that matches no real-money entry throws here, so store callbacks must pass a link
	/// exactly as GetIAPstrings produced it.
	/// </summary>
	public static ShopItem GetItemViaDLC(string DLClink)
	{
		int index = FindItemViaDLC(DLClink);
		return list[index];
	}

	/// <summary>
	/// Collects the entries of one category in catalogue order; a category with no entries gives an
	/// empty array, never null. For example, SpecialWeapon gives AirStrike, Bazooka and Grenade.
	/// </summary>
	public static ShopItem[] GetItemsOfCategory(ItemBase.ItemCategory itemCategory)
	{
		List<ShopItem> pullList = new List<ShopItem>();

		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].GetItemCategory() == itemCategory)
			{
				pullList.Add(list[i]);
			}
		}
		return pullList.ToArray();
	}

	/// <summary>
	/// Uses the same filter and order as GetItemsOfCategory, so index i here names the entry at
	/// index i there, provided the list is not changed between the two calls.
	/// </summary>
	public static string[] GetItemNamesOfCategory(ItemBase.ItemCategory itemCategory)
	{
		List<string> pullList = new List<string>();

		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].GetItemCategory() == itemCategory)
			{
				pullList.Add(list[i].GetItemNameAsString());
			}
		}
		return pullList.ToArray();
	}

	/// <summary>
	/// For one inventory entry and one catalogue name: if the inventory entry is that item and the
	/// player holds any of it, the shop's entry is zeroed; if the player holds exactly zero, the
	/// shop's entry is set back to its maximum. For example, an inventory Uniform05 with amount 1
	/// zeroes the shop's Uniform05, and amount 0 refills it.
	/// </summary>
	private static void CheckIfItemIsBought(ItemBase i, ItemBase.ItemName name)
	{
		// Both branches repeat the name test, so an inventory entry for a different item, or one
		// with a negative amount, changes nothing.
		if (i.GetItemName() == name && i.GetAmount() > 0)
		{
			int index = FindItem(name);
			list[index].SetAmountToZero();
		}
		else if (i.GetItemName() == name && i.GetAmount() == 0)
		{
			int index = FindItem(name);
			list[index].SetAmountToMax();
		}
	}

	/// <summary>
	/// Syncs one-time purchases with the player's inventory: every inventory entry is tested
	/// against each name below, and only the name it matches acts. Items missing from the array
	/// keep their current shop amount. If the array holds the same item twice, the later entry
	/// decides. A null array makes the foreach throw NullReferenceException.
	/// </summary>
	public static void UpdateViaPlayerInventory(ItemBase[] playerInventory)
	{
		foreach (ItemBase i in playerInventory)
		{
			// Only these names are synced; every other catalogue entry, consumables included, is
			// left to BuyItem and the restock methods.
			CheckIfItemIsBought(i, ItemBase.ItemName.CPx2);
			CheckIfItemIsBought(i, ItemBase.ItemName.XPx2);
			CheckIfItemIsBought(i, ItemBase.ItemName.UnlockSpecialists);
			CheckIfItemIsBought(i, ItemBase.ItemName.ZombieUnlock);

			// The uniforms are synced from Uniform02 upward, so this method never changes
			// Uniform01's shop amount.
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform02);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform03);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform04);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform05);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform06);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform07);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform08);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform09);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform10);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform11);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform12);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform13);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform14);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform15);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform16);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform17);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform18);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform19);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform20);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform21);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform22);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform23);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform24);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform25);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform26);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform27);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform28);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform29);
			CheckIfItemIsBought(i, ItemBase.ItemName.Uniform30);
		}
	}

	/// <summary>
	/// Lists the store link of every entry that reports IsDLCItem, in catalogue order. With the
	/// built-in list these are the sku-prefixed ids, starting with the ".cpx2" one. A list with no
	/// such entries yields an empty array.
	/// </summary>
	public static string[] GetIAPstrings()
	{
		List<string> pullList = new List<string>();

		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].IsDLCItem())
			{
				pullList.Add(list[i].GetDLClink());
			}
		}
		return pullList.ToArray();
	}

	/// <summary>
	/// Writes one line per entry to the Unity console using each entry's ToString, in catalogue
	/// order; nothing is logged when the list is empty.
	/// </summary>
	public static void DebugPrint()
	{
		for (int i = 0; i < list.Count; ++i)
		{
			Debug.Log(list[i].ToString());
		}
	}
}
