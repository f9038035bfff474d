/*
 * The free command points for a rewarded video, run in the stand-in engine as the example runs
 * them: each test builds the menu scene anew and destroys it afterwards.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit creates a new instance for each test, so the constructor builds a fresh menu scene and
/// Dispose tears it down afterward.
/// </summary>
public class SuperSonicTests : IDisposable
{
	/// <summary>
	/// Field initializers run before the constructor body, and each new GameObject registers itself
	/// with Engine.objects at once.
	/// </summary>
	private GameObject adsObject = new GameObject();
	private GameObject buttonParent = new GameObject();
	private SuperSonicButton button;

	public SuperSonicTests()
	{
		// All shared static state is reset so that every test starts the same way: terms
		// unanswered, telemetry off, ads enabled, network reachable, 3 videos at 10 credits.
		ZalrizoStuff.canShowUI = true;
		ZalrizoStuff.telemeryAllowed = false;
		SuperSonicAndroidUI.isEnable = true;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Supersonic.videosLeft = 3;
		Supersonic.creditsPerVideo = 10;
		this.adsObject.AddComponent<SuperSonicAndroidUI>();
		GameObject buttonObject = new GameObject();
		buttonObject.transform.parent = this.buttonParent.transform;
		this.button = buttonObject.AddComponent<SuperSonicButton>();
		this.button.textObject = buttonObject.AddComponent<SpriteText>();
	}

	public void Dispose()
	{
		// Destroying buttonParent also removes the button object under it, sending OnDisable and
		// OnDestroy, so the next test's FindObjectOfType sees none of these components.
		UnityEngine.Object.Destroy(this.adsObject);
		UnityEngine.Object.Destroy(this.buttonParent);
	}

	/// <summary>
	/// Each Step sends Update, then resumes each coroutine once, and a WaitForSeconds lasts one
	/// frame, so a few frames cover the waits.
	/// </summary>
	private static void Steps(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			Engine.Step();
		}
	}

	private static void AcceptTerms()
	{
		ZalrizoStuff.canShowUI = false;
		ZalrizoStuff.telemeryAllowed = true;
	}

	/// <summary>
	/// FindObjectOfType returns the newest popup, which is the one this ask just created.
	/// </summary>
	private static PopupController Ask()
	{
		SuperSonicAndroidUI.AskAboutShowVideos();
		return UnityEngine.Object.FindObjectOfType<PopupController>();
	}

	[Fact]
	public void MenuStartsTheSdkWithTheHashedAdvertisingId()
	{
		// Without a network, the SDK stays uninitialised even after the terms are accepted; once a
		// carrier network appears, three frames are expected to start it.
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.LoadLevel("MainMenuNew");
		Steps(3);
		AcceptTerms();
		Steps(3);
		Assert.False(SuperSonicAndroidUI.isInit());
		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		string log = ConsoleLog.Of(() => Steps(3));
		Assert.True(SuperSonicAndroidUI.isInit());
		byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(AndroidJavaObject.advertisingId));
		// The expected user ID is the lowercase hex SHA-256 of the advertising ID's UTF-8 bytes,
		// sent with the app key.
		Assert.Contains("initRewardedVideo YOUR_SUPERSONIC_APP_KEY " + Convert.ToHexString(hash).ToLowerInvariant(), log);
		// Engine.Pause sends OnApplicationPause(true) to every live component, and the ads
		// component is expected to record it in paused.
		Engine.Pause(true);
		Assert.True(UnityEngine.Object.FindObjectOfType<SuperSonicAndroidUI>().paused);
	}

	[Fact]
	public void NothingStartsWhenTelemetryIsRefused()
	{
		Engine.LoadLevel("MainMenuNew");
		// canShowUI false with telemeryAllowed still false counts as refused terms, and the SDK is
		// expected not to start.
		ZalrizoStuff.canShowUI = false;
		Steps(3);
		Assert.False(SuperSonicAndroidUI.isInit());
	}

	[Fact]
	public void OnlyTheMenuScenesStartTheSdk()
	{
		AcceptTerms();
		// Only the menu levels are expected to start the SDK, here start_2 but not Mission1.
		Engine.LoadLevel("Mission1");
		Steps(3);
		Assert.False(SuperSonicAndroidUI.isInit());
		Engine.LoadLevel("start_2");
		Steps(3);
		Assert.True(SuperSonicAndroidUI.isInit());
	}

	[Fact]
	public void OfferShowsTheCreditsLeft()
	{
		AcceptTerms();
		Engine.LoadLevel("MainMenuNew");
		Steps(3);
		PopupController offer = Ask();
		Assert.Equal(PopupController.PopupImage.FreeCP, offer.image);
		// Supersonic.initRewardedVideo reports 3 × 10 = 30 credits in all, and that total replaces
		// the X in the offer text.
		Assert.Equal(TextManager.GetText("FREE_CP_TEXT").Replace("X", "30"), offer.text);
		Assert.Equal(new[] { TextManager.GetText("NO"), TextManager.GetText("YES") }, offer.buttonTexts);
		Assert.Equal(new[] { PopupController.ButtonActionType.Close, PopupController.ButtonActionType.WatchVideoforCP }, offer.buttonActions);
	}

	[Fact]
	public void AskingBeforeInitStartsIt()
	{
		// With the terms unanswered and no frames stepped, asking shows the Basic not-ready popup
		// and starts initialisation, which succeeds at once while the network is reachable.
		Engine.LoadLevel("MainMenuNew");
		PopupController popup = Ask();
		Assert.Equal(PopupController.PopupImage.Basic, popup.image);
		Assert.Equal(TextManager.GetText("FREE_CP_NOT_INITED_TEXT"), popup.text);
		Assert.True(SuperSonicAndroidUI.isInit());
	}

	[Fact]
	public void WatchingVideosAddsCommandPointsUntilOffersRunOut()
	{
		AcceptTerms();
		Engine.LoadLevel("MainMenuNew");
		Steps(3);
		int points = CommandPoints.commandPoints;
		int permanent = CommandPoints.permanentCommandPoints;
		// The right button calls ShowVideoAd, and one video is expected to add 10 to both the
		// current and the permanent command points.
		Ask().PressButton(1);
		Assert.Equal(points + 10, CommandPoints.commandPoints);
		Assert.Equal(permanent + 10, CommandPoints.permanentCommandPoints);
		PopupController offer = Ask();
		Assert.Contains("20", offer.text);
		// The left button only closes the popup: no video plays and no points are added.
		offer.PressButton(0);
		Assert.NotSame(offer, UnityEngine.Object.FindObjectOfType<PopupController>());
		Assert.Equal(points + 10, CommandPoints.commandPoints);
		Assert.False(SuperSonicAndroidUI.hasNoMoreOffers());
		Ask().PressButton(1);
		// The third video brings videosLeft to 0, so Supersonic.showRewardedVideo also fires
		// onRVNoMoreOffersEvent.
		Ask().PressButton(1);
		Assert.True(SuperSonicAndroidUI.hasNoMoreOffers());
		Assert.Equal(TextManager.GetText("FREE_CP_NO_MORE_OFFERS_TEXT"), Ask().text);
	}

	[Fact]
	public void FailedInitIsTriedAgain()
	{
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.LoadLevel("MainMenuNew");
		// Asking while initialisation has failed shows a popup and retries initialisation; the
		// retry succeeds once the network is back.
		Ask().PressButton(0);
		Assert.False(SuperSonicAndroidUI.isInit());
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Ask().PressButton(0);
		Assert.True(SuperSonicAndroidUI.isInit());
	}

	[Fact]
	public void ButtonShowsWhileOffersLast()
	{
		// With only one video, the offer runs out after a single watch.
		Supersonic.videosLeft = 1;
		Engine.LoadLevel("MainMenuNew");
		Assert.Equal(TextManager.GetText("FREE_CP_BUTTON_TEXT"), this.button.textObject.Text);
		// The button's label is set at the load, and its parent sits at z -5000 until the terms
		// are accepted, then moves to 0 within three frames.
		Assert.Equal(-5000f, this.buttonParent.transform.position.z);
		AcceptTerms();
		Steps(3);
		Assert.Equal(0f, this.buttonParent.transform.position.z);
		this.button.AskAboutShowVideos();
		UnityEngine.Object.FindObjectOfType<PopupController>().PressButton(1);
		Steps(1);
		// After the last video, one frame is expected to move the parent back to -5000.
		Assert.Equal(-5000f, this.buttonParent.transform.position.z);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void RefusedTermsDestroyTheButton(bool refusedBeforeWake)
	{
		// When the terms are refused before the load, the button is expected to be gone after the
		// first frame; otherwise it stays until canShowUI turns false and one more frame runs.
		ZalrizoStuff.canShowUI = !refusedBeforeWake;
		Engine.LoadLevel("MainMenuNew");
		Steps(1);
		Assert.Equal(refusedBeforeWake, UnityEngine.Object.FindObjectOfType<SuperSonicButton>() == null);
		ZalrizoStuff.canShowUI = false;
		Steps(1);
		Assert.Null(UnityEngine.Object.FindObjectOfType<SuperSonicButton>());
	}
}
