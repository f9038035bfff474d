/*
 * The game's settings that the shop reads: the sizes of the real-money command point and medal
 * packages, each larger than the one before.
 */
public static class GameSettings
{
	public static int realMoneyMenuCommandPoints1 = 25000;
	public static int realMoneyMenuCommandPoints2 = 75000;
	public static int realMoneyMenuCommandPoints3 = 200000;
	public static int realMoneyMenuCommandPoints4 = 500000;
	public static int realMoneyMenuCommandPoints5 = 1500000;
	public static int realMoneyMenuMedals1 = 5;
	public static int realMoneyMenuMedals2 = 15;
	public static int realMoneyMenuMedals3 = 40;
	public static int realMoneyMenuMedals4 = 100;
	public static int realMoneyMenuMedals5 = 300;
}
