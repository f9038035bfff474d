/*
 * One entry of the shop's catalogue: its stock between 0 and a maximum, its prices in command
 * points and medals, a lock, and for real-money entries the store link.
 */
public class ShopItem : ItemBase
{
	private ItemCategory category;
	private int maxAmount;
	private int commandPointCost;
	private int medalCost;
	private bool locked;
	private bool dlcItem;
	private string dlcLink;
	private ItemName? parent;

	/// <summary>
	/// The holster flag and the description key serve the game's menus, which this code does
	/// not hold, so they are not kept.
	/// </summary>
	public ShopItem(ItemName itemName, ItemCategory category, bool allowedToBeHolstered, int startAmount, int maxAmount, string description,
		int commandPointCost = 0, int medalCost = 0, bool locked = false, bool dlcItem = false, string dlcLink = "", ItemName? parent = null)
		: base(itemName, startAmount)
	{
		this.category = category;
		this.maxAmount = maxAmount;
		this.commandPointCost = commandPointCost;
		this.medalCost = medalCost;
		this.locked = locked;
		this.dlcItem = dlcItem;
		this.dlcLink = dlcLink;
		this.parent = parent;
	}

	public ItemCategory GetItemCategory()
	{
		return this.category;
	}

	public string GetItemNameAsString()
	{
		return this.itemName.ToString();
	}

	public void SetAmountToZero()
	{
		this.amount = 0;
	}

	public void SetAmountToMax()
	{
		this.amount = this.maxAmount;
	}

	public bool IsAmountMoreThanZero()
	{
		return this.amount > 0;
	}

	/// <summary>
	/// Refills an entry stocked more than once; a one-off keeps its amount, as RestockNonConsumable
	/// refills it.
	/// </summary>
	public void Restock()
	{
		if (this.maxAmount > 1)
		{
			this.amount = this.maxAmount;
		}
	}

	/// <summary>
	/// An entry whose maximum is 0 can never be stocked.
	/// </summary>
	public bool IsAvailable()
	{
		return this.maxAmount > 0;
	}

	public bool IsLocked()
	{
		return this.locked;
	}

	public bool IsBought()
	{
		return this.amount < this.maxAmount;
	}

	public bool HasParent()
	{
		return this.parent.HasValue;
	}

	public ItemName GetParent()
	{
		return this.parent.Value;
	}

	public bool CanPlayerAfford(int cps, int medals)
	{
		return cps >= this.commandPointCost && medals >= this.medalCost;
	}

	public bool IsDLCItem()
	{
		return this.dlcItem;
	}

	public string GetDLClink()
	{
		return this.dlcLink;
	}

	public override string ToString()
	{
		return this.itemName + " (" + this.category + ") amount " + this.amount + "/" + this.maxAmount + ", " + this.commandPointCost + " CP, "
			+ this.medalCost + " medals" + (this.dlcItem ? ", " + this.dlcLink : string.Empty);
	}
}
