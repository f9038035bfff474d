/*
 * The game's texts by key, in English.
 */
using System.Collections.Generic;

public static class TextManager
{
	/// <summary>
	/// The keys use the default case-sensitive comparer; the X in FREE_CP_TEXT is replaced by the
	/// credits left, for example 30 for 3 videos at 10 each.
	/// </summary>
	private static Dictionary<string, string> texts = new Dictionary<string, string>
	{
		{ "FREE_CP_BUTTON_TEXT", "Free CP" },
		{ "FREE_CP_HEADER", "Free command points" },
		{ "FREE_CP_TEXT", "Watch a video to earn command points, up to X in all. Watch one now?" },
		{ "FREE_CP_ERROR_HEADER", "Sorry" },
		{ "FREE_CP_NO_MORE_OFFERS_TEXT", "There are no more videos to watch right now. Please come back later." },
		{ "FREE_CP_NOT_INITED_TEXT", "The videos are not ready yet. Please try again in a moment." },
		{ "OK", "OK" },
		{ "YES", "Yes" },
		{ "NO", "No" }
	};

	public static string GetText(string key)
	{
		// The indexer throws KeyNotFoundException for an unknown key; there is no fallback text.
		return TextManager.texts[key];
	}
}
