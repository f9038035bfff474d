/*
 * The player's answer to the terms: canShowUI is true while the terms are still to be answered,
 * and telemeryAllowed holds the answer. The terms screen is not in this code.
 */
public static class ZalrizoStuff
{
	public static bool canShowUI = true;
	public static bool telemeryAllowed;
}
