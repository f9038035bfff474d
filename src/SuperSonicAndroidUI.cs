/*
 * Runs one rewarded-video ad component. On the scenes start_2 and MainMenuNew, a coroutine waits
 * until ZalrizoStuff.canShowUI is false, telemetry is allowed and isEnable is set, then polls the
 * network and calls Init. Init hashes the advertising ID into the user ID and starts the SDK. SDK
 * events subscribed in OnEnable set didInit, isInitializing, noMoreOffers and totalCredits, and
 * credit command points when an ad finishes. The static methods read these flags through the
 * single live instance, so a component must have awakened before they are called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class SuperSonicAndroidUI : MonoBehaviour
{
	/// <summary>
	/// Set only by onInitSuccessEvent; together with isInitializing it stops the coroutine and
	/// AskAboutShowVideos from starting a second init.
	/// </summary>
	private bool didInit;
	private bool noMoreOffers;
	/// <summary>
	/// True from Init until the SDK reports success or failure. A failure clears it, so a later
	/// AskAboutShowVideos can call Init again.
	/// </summary>
	private bool isInitializing;
	private bool internetAvailable;
	/// <summary>
	/// The most recently awakened component; every static method reads its fields.
	/// </summary>
	private static SuperSonicAndroidUI instance;
	/// <summary>
	/// Taken from totalNumberCredits on init success, lowered by each credited ad, and shown in the
	/// offer popup.
	/// </summary>
	private static int totalCredits;
	public bool paused;
	public static bool isEnable;
	private string appKey = "YOUR_SUPERSONIC_APP_KEY";
	private string appUserID = "AndroidUnity";
	private string extraParamName = "ExtraParamName";
	private string extraParamValue = "ExtraParamValue";
	private string extraParamName2 = "ExtraParamName2";
	private string extraParamValue2 = "ExtraParamValue2";
	private string extraParamName3 = "ExtraParamName3";
	private string extraParamValue3 = "ExtraParamValue3";
	/// <summary>
	/// Seconds between reachability checks in InitCorutine.
	/// </summary>
	public float connectionRetryInterval = 1f;
	private string notification = string.Empty;

	private void OnApplicationPause(bool pauseStatus)
	{
		this.paused = pauseStatus;
		UnityEngine.Debug.Log("OnApplicationPause:" + this.paused);
	}

	private void Awake()
	{
		// A newer component replaces the previous one, and the older component is destroyed.
		if (SuperSonicAndroidUI.instance != null)
		{
			UnityEngine.Object.Destroy(SuperSonicAndroidUI.instance);
		}
		SuperSonicAndroidUI.instance = this;
	}

	private void Update()
	{
	}

	/// <summary>
	/// Does nothing outside the two menu scenes. If telemetry is not allowed when canShowUI turns
	/// false, the coroutine ends without starting the SDK; AskAboutShowVideos can still start it
	/// later.
	/// </summary>
	private IEnumerator<WaitForSeconds> InitCorutine()
	{
		if (Application.loadedLevelName.Equals("start_2") || Application.loadedLevelName.Equals("MainMenuNew"))
		{
			this.internetAvailable = false;
			while (ZalrizoStuff.canShowUI)
			{
				yield return new WaitForSeconds(1f);
			}
			if (ZalrizoStuff.telemeryAllowed)
			{
				while (!SuperSonicAndroidUI.isEnable)
				{
					yield return new WaitForSeconds(1f);
				}
				// Keeps polling every connectionRetryInterval seconds while there is no network.
				// It ends once reachability is found or an init is running or done.
				while (!this.internetAvailable && !this.isInitializing && !this.didInit)
				{
					// The assignment both stores and tests reachability, and any reachable network
					// type counts. Init runs at most once from this loop, because a true result
					// ends the loop.
					if (this.internetAvailable = (Application.internetReachability != NetworkReachability.NotReachable))
					{
						this.Init();
					}
					yield return new WaitForSeconds(this.connectionRetryInterval);
				}
			}
		}
		yield break;
	}

	private void OnLevelWasLoaded()
	{
		UnityEngine.Debug.Log("OnLevelWasLoaded SSA");
		// Restarts the coroutine after each scene load unless init is done or running;
		// InitCorutine itself ignores the other scenes.
		if (base.enabled && !this.didInit && !this.isInitializing)
		{
			base.StartCoroutine(this.InitCorutine());
		}
	}

	private void OnEnable()
	{
		UnityEngine.Debug.Log("OnEnable SSA");
		// Handlers are added here and removed in OnDisable, so SDK events reach this component
		// only while it is enabled.
		SupersonicEvents.onRVInitSuccessEvent += new Action<Dictionary<string, object>>(this.onInitSuccessEvent);
		SupersonicEvents.onRVInitFailEvent += new Action<string>(this.onInitFailEvent);
		SupersonicEvents.onRVNoMoreOffersEvent += new Action(this.noMoreOffersEvent);
		SupersonicEvents.onRVAdCreditedEvent += new Action<int>(this.onAdFinishedEvent);
		if (!this.didInit && !this.isInitializing && (Application.loadedLevelName.Equals("start_2") || Application.loadedLevelName.Equals("MainMenuNew")))
		{
			base.StartCoroutine(this.InitCorutine());
		}
	}

	private void Init()
	{
		UnityEngine.Debug.Log("Supersonic start initialization.");
		// Passes the current Android activity to the plugin's getIdThread to read an ID string.
		AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject adsIdPlugin = new AndroidJavaObject("com.unity.plunge.adsidplugin.AdsId", new object[0]);
		this.appUserID = adsIdPlugin.Call<string>("getIdThread", new object[]
		{
			activity
		});
		// The ID is replaced by its SHA-256 hash, written as 64 lowercase hex characters at two
		// per byte; a byte of 10 becomes "0a".
		SHA256Managed sha256 = new SHA256Managed();
		byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(this.appUserID));
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < hash.Length; i++)
		{
			stringBuilder.Append(hash[i].ToString("x2"));
		}
		this.appUserID = stringBuilder.ToString();
		this.didInit = false;
		Supersonic.init();
		// Set before initRewardedVideo so that the polling loop and AskAboutShowVideos start no
		// second init while the SDK answers.
		this.isInitializing = true;
		Supersonic.initRewardedVideo(this.appKey, this.appUserID);
	}

	private void OnDisable()
	{
		SupersonicEvents.onRVInitSuccessEvent -= new Action<Dictionary<string, object>>(this.onInitSuccessEvent);
		SupersonicEvents.onRVInitFailEvent -= new Action<string>(this.onInitFailEvent);
		SupersonicEvents.onRVNoMoreOffersEvent -= new Action(this.noMoreOffersEvent);
		SupersonicEvents.onRVAdCreditedEvent -= new Action<int>(this.onAdFinishedEvent);
	}

	private void OnDestroy()
	{
		if (SuperSonicAndroidUI.instance == this)
		{
			UnityEngine.Debug.Log("OnDestroy");
			SuperSonicAndroidUI.instance = null;
		}
	}

	private void logDictionary(Dictionary<string, object> dict)
	{
		foreach (KeyValuePair<string, object> keyValuePair in dict)
		{
			UnityEngine.Debug.Log(keyValuePair.Key + ": " + keyValuePair.Value);
		}
	}

	private void noMoreOffersEvent()
	{
		UnityEngine.Debug.Log("Host App log: noMoreOffersEvent");
		this.noMoreOffers = true;
	}

	private void onAdFinishedEvent(int credits)
	{
		UnityEngine.Debug.Log("Host App log: onAdFinishedEvent");
		UnityEngine.Debug.Log("Ammount of credits: " + credits);
		// The same amount goes to both current and permanent command points. The remaining total
		// then drops by it: for example, 50 becomes 40 after a credit of 10.
		CommandPoints.AddCommandPoints(credits);
		CommandPoints.AddPermanentCommandPoints(credits);
		SuperSonicAndroidUI.totalCredits -= credits;
	}

	private void onInitFailEvent(string description)
	{
		this.isInitializing = false;
		UnityEngine.Debug.Log("Host App log: onInitFailEvent " + description);
	}

	private void onInitSuccessEvent(Dictionary<string, object> dict)
	{
		this.logDictionary(dict);
		foreach (KeyValuePair<string, object> keyValuePair in dict)
		{
			if (keyValuePair.Key.Equals("numOfAdUnits"))
			{
				// A unit count of zero marks that no more offers are available. Keys missing from
				// the dictionary leave the earlier values, and a value that is not numeric makes
				// int.Parse throw before didInit is set.
				this.noMoreOffers = (int.Parse(keyValuePair.Value.ToString()) == 0);
			}
			if (keyValuePair.Key.Equals("totalNumberCredits"))
			{
				SuperSonicAndroidUI.totalCredits = int.Parse(keyValuePair.Value.ToString());
			}
		}
		UnityEngine.Debug.Log("Host App log: onInitSuccessEvent");
		this.didInit = true;
		this.isInitializing = false;
	}

	/// <summary>
	/// Picks one popup. "No more offers" takes precedence over "not initialized", and the
	/// not-initialized case also retries Init when none is running. Otherwise every X in the offer
	/// text becomes totalCredits, so with 40 credits "X" reads "40". YES carries the
	/// WatchVideoforCP action.
	/// </summary>
	public static void AskAboutShowVideos()
	{
		if (SuperSonicAndroidUI.instance.noMoreOffers)
		{
			PopupFactory.CreateSingleButton(PopupController.PopupImage.Basic, TextManager.GetText("FREE_CP_ERROR_HEADER"), TextManager.GetText("FREE_CP_NO_MORE_OFFERS_TEXT"), TextManager.GetText("OK"));
		}
		else if (!SuperSonicAndroidUI.instance.didInit)
		{
			if (!SuperSonicAndroidUI.instance.isInitializing)
			{
				SuperSonicAndroidUI.instance.Init();
			}
			PopupFactory.CreateSingleButton(PopupController.PopupImage.Basic, TextManager.GetText("FREE_CP_ERROR_HEADER"), TextManager.GetText("FREE_CP_NOT_INITED_TEXT"), TextManager.GetText("OK"));
		}
		else
		{
			string text = TextManager.GetText("FREE_CP_TEXT");
			text = text.Replace("X", SuperSonicAndroidUI.totalCredits.ToString());
			PopupFactory.CreateTwoButton(PopupController.PopupImage.FreeCP, TextManager.GetText("FREE_CP_HEADER"), text, TextManager.GetText("NO"), TextManager.GetText("YES"), PopupController.ButtonActionType.Close, PopupController.ButtonActionType.WatchVideoforCP, string.Empty);
		}
	}

	public static void ShowVideoAd()
	{
		UnityEngine.Debug.Log("Host App log: Start playing ad");
		// The credit arrives later through onAdFinishedEvent, not from this call.
		Supersonic.showRewardedVideo();
	}

	public static bool isInit()
	{
		return SuperSonicAndroidUI.instance.didInit;
	}

	public static bool hasNoMoreOffers()
	{
		return SuperSonicAndroidUI.instance.noMoreOffers;
	}
}
