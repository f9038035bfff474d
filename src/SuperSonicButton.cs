/*
 * Shows and hides the free-points button by moving its parent 5000 units along z instead of
 * disabling it. Awake destroys the parent when neither canShowUI nor telemeryAllowed is set, and
 * otherwise moves it out of view. Update finishes that check once canShowUI turns false. It brings
 * the button forward once after SuperSonicAndroidUI reports init, and moves it back once when
 * offers run out. A tap forwards to SuperSonicAndroidUI.AskAboutShowVideos.
 */
using System;
using UnityEngine;

public class SuperSonicButton : MonoBehaviour
{
	private float zHide = 5000f;
	public SpriteText textObject;
	private bool lateTermsCheck;
	private bool check;
	private bool nomoreoffers;

	private void Awake()
	{
		if (!ZalrizoStuff.telemeryAllowed && !ZalrizoStuff.canShowUI)
		{
			UnityEngine.Object.Destroy(base.transform.parent.gameObject);
		}
		else
		{
			this.lateTermsCheck = true;
			UnityEngine.Debug.Log("hide supersonic button, wait to init");
			base.gameObject.transform.parent.Translate(new Vector3(0f, 0f, -this.zHide));
		}
		this.textObject.Text = TextManager.GetText("FREE_CP_BUTTON_TEXT");
	}

	private void Update()
	{
		if (this.lateTermsCheck && !ZalrizoStuff.canShowUI)
		{
			if (!ZalrizoStuff.telemeryAllowed)
			{
				UnityEngine.Object.Destroy(base.transform.parent.gameObject);
			}
			else
			{
				this.lateTermsCheck = false;
			}
		}
		if (!this.check && SuperSonicAndroidUI.isInit() && !this.nomoreoffers)
		{
			this.check = true;
			UnityEngine.Debug.Log("Show supersonic button");
			base.gameObject.transform.parent.Translate(new Vector3(0f, 0f, this.zHide));
		}
		if (SuperSonicAndroidUI.hasNoMoreOffers() && !this.nomoreoffers)
		{
			base.gameObject.transform.parent.Translate(new Vector3(0f, 0f, -this.zHide));
			UnityEngine.Debug.Log("hide supersonic button, no more offers");
			this.nomoreoffers = true;
		}
	}

	public void AskAboutShowVideos()
	{
		SuperSonicAndroidUI.AskAboutShowVideos();
	}
}
