/*
 * Stand-in for the Supersonic rewarded-video SDK: no ad network behind it. It holds how many
 * videos it has and the credits each pays, answers at once, and logs each call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Supersonic
{
	public static int videosLeft = 3;
	public static int creditsPerVideo = 10;

	public static void init()
	{
		Debug.Log("Supersonic.init");
	}

	/// <summary>
	/// Fails without a network, else reports the videos left and the credits they pay in all.
	/// </summary>
	public static void initRewardedVideo(string appKey, string userId)
	{
		Debug.Log("Supersonic.initRewardedVideo " + appKey + " " + userId);
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			SupersonicEvents.onRVInitFailEvent?.Invoke("no network");
		}
		else
		{
			SupersonicEvents.onRVInitSuccessEvent?.Invoke(new Dictionary<string, object>
			{
				{ "numOfAdUnits", Supersonic.videosLeft },
				{ "totalNumberCredits", Supersonic.videosLeft * Supersonic.creditsPerVideo }
			});
		}
	}

	/// <summary>
	/// Plays one video, if one is left, and pays for it; the last one also reports no more offers.
	/// </summary>
	public static void showRewardedVideo()
	{
		Debug.Log("Supersonic.showRewardedVideo");
		if (Supersonic.videosLeft > 0)
		{
			Supersonic.videosLeft--;
			SupersonicEvents.onRVAdCreditedEvent?.Invoke(Supersonic.creditsPerVideo);
			if (Supersonic.videosLeft == 0)
			{
				SupersonicEvents.onRVNoMoreOffersEvent?.Invoke();
			}
		}
	}
}

public static class SupersonicEvents
{
	public static Action<Dictionary<string, object>> onRVInitSuccessEvent;
	public static Action<string> onRVInitFailEvent;
	public static Action onRVNoMoreOffersEvent;
	public static Action<int> onRVAdCreditedEvent;
}
