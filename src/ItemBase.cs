/*
 * One item by name and amount, the base of the shop's entries and of the player's inventory.
 */
public class ItemBase
{
	/// <summary>
	/// Every item, in the shop catalogue's order.
	/// </summary>
	public enum ItemName
	{
		/// <summary>
		/// The enum has 106 members, the same count the tests expect of the shop catalogue and of
		/// DebugPrint's lines.
		/// </summary>
		AirStrike,
		Bazooka,
		Grenade,
		Medipack,
		Intelpack,
		Paratrooper,
		SpeedBoost,
		DeltaForceSoldier,
		GrenadierSoldier,
		MedicSoldier,
		AirborneSoldier,
		MachineGunnerSoldier,
		FlamerSoldier,
		GatlingGunnerSoldier,
		CPx2,
		XPx2,
		UnlockSpecialists,
		Uniform01,
		Uniform02,
		Uniform03,
		Uniform04,
		Uniform05,
		Uniform06,
		Uniform07,
		Uniform08,
		Uniform09,
		Uniform10,
		Uniform11,
		Uniform12,
		Uniform13,
		Uniform14,
		Uniform15,
		Uniform16,
		Uniform17,
		Uniform18,
		Uniform19,
		Uniform20,
		Uniform21,
		Uniform22,
		Uniform23,
		Uniform24,
		Uniform25,
		Uniform26,
		Uniform27,
		Uniform28,
		Uniform29,
		Uniform30,
		Armor1,
		Armor2,
		Armor3,
		Armor4,
		Armor5,
		Barrel1,
		Barrel2,
		Barrel3,
		Barrel4,
		Barrel5,
		Magazine1,
		Magazine2,
		Magazine3,
		Magazine4,
		Magazine5,
		Muzzle1,
		Muzzle2,
		Muzzle3,
		Muzzle4,
		Muzzle5,
		Boots1,
		Boots2,
		Boots3,
		Boots4,
		Boots5,
		Rank1,
		Rank2,
		Rank3,
		Rank4,
		Rank5,
		Scope1,
		Scope2,
		Scope3,
		Scope4,
		Scope5,
		CpPackage1,
		CpPackage2,
		CpPackage3,
		CpPackage4,
		CpPackage5,
		MedalsPackage1,
		MedalsPackage2,
		MedalsPackage3,
		MedalsPackage4,
		MedalsPackage5,
		RookiePack,
		ValuePack,
		ZombieUnlock,
		ZombieLevel1,
		ZombieLevel2,
		ZombieLevel3,
		ZombieLevel4,
		DeltaForceSoldierUnlock,
		GrenadierSoldierUnlock,
		MedicSoldierUnlock,
		AirborneSoldierUnlock,
		MachineGunnerSoldierUnlock,
		FlamerSoldierUnlock,
		GatlingGunnerSoldierUnlock
	}

	/// <summary>
	/// Each ShopItem keeps one category, and the shop's category lookups filter on it; the tests
	/// expect AirStrike, Bazooka and Grenade in SpecialWeapon.
	/// </summary>
	public enum ItemCategory
	{
		SpecialWeapon,
		MissionItem,
		Specialist,
		PermanentBoosts,
		Uniforms,
		Upgrades,
		ZombieLevel,
		SpecialistUnlock
	}

	/// <summary>
	/// These are protected so that ShopItem can reset the amount directly and format the name in
	/// its own methods.
	/// </summary>
	protected ItemName itemName;
	protected int amount;

	/// <summary>
	/// No check is made on amount, so a negative start is kept as given.
	/// </summary>
	public ItemBase(ItemName itemName, int amount)
	{
		this.itemName = itemName;
		this.amount = amount;
	}

	public ItemName GetItemName()
	{
		return this.itemName;
	}

	public int GetAmount()
	{
		return this.amount;
	}

	/// <summary>
	/// Adds n; a negative n takes away.
	/// </summary>
	public void IncreaseAmount(int n)
	{
		// No bound applies: the amount can drop below 0 or pass a ShopItem's maximum, and in C#'s
		// default unchecked context an overflow wraps around.
		this.amount += n;
	}
}
