/*
 * The player's command points: the current count and the permanent count.
 */
public static class CommandPoints
{
	public static int commandPoints;
	public static int permanentCommandPoints;

	public static void AddCommandPoints(int amount)
	{
		CommandPoints.commandPoints += amount;
	}

	public static void AddPermanentCommandPoints(int amount)
	{
		CommandPoints.permanentCommandPoints += amount;
	}
}
