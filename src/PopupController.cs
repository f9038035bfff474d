/*
 * One popup: its image, header, text and buttons. Pressing a button carries out its action and
 * closes the popup.
 */
using UnityEngine;

public class PopupController : MonoBehaviour
{
	public enum PopupImage
	{
		Basic,
		FreeCP
	}

	public enum ButtonActionType
	{
		Close,
		WatchVideoforCP
	}

	public PopupImage image;
	public string header;
	public string text;
	public string[] buttonTexts;
	public ButtonActionType[] buttonActions;
	public string extraData;

	public void PressButton(int button)
	{
		if (this.buttonActions[button] == ButtonActionType.WatchVideoforCP)
		{
			SuperSonicAndroidUI.ShowVideoAd();
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
