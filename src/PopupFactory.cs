/*
 * Creates popup objects and hands back their PopupController.
 */
using UnityEngine;

/// <summary>
/// Each popup is a new GameObject holding one PopupController; callers find it through
/// FindObjectOfType, and PressButton destroys the whole object.
/// </summary>
public static class PopupFactory
{
	/// <summary>
	/// The one button closes the popup.
	/// </summary>
	public static PopupController CreateSingleButton(PopupController.PopupImage image, string header, string text, string buttonText)
	{
		return PopupFactory.Create(image, header, text, new string[] { buttonText }, new PopupController.ButtonActionType[] { PopupController.ButtonActionType.Close }, string.Empty);
	}

	/// <summary>
	/// Index 0 is the left button and index 1 the right in both arrays, and PressButton uses that
	/// same index.
	/// </summary>
	public static PopupController CreateTwoButton(PopupController.PopupImage image, string header, string text, string leftButtonText, string rightButtonText,
		PopupController.ButtonActionType leftAction, PopupController.ButtonActionType rightAction, string extraData)
	{
		return PopupFactory.Create(image, header, text, new string[] { leftButtonText, rightButtonText }, new PopupController.ButtonActionType[] { leftAction, rightAction }, extraData);
	}

	/// <summary>
	/// The arrays are stored as references, not copies, and PressButton indexes buttonActions with
	/// a button number, so both arrays need the same length.
	/// </summary>
	private static PopupController Create(PopupController.PopupImage image, string header, string text, string[] buttonTexts, PopupController.ButtonActionType[] buttonActions, string extraData)
	{
		// The component is never woken, because only a level load wakes components, so the engine
		// sends it no Update; PressButton still works because it is called directly.
		PopupController popup = new GameObject().AddComponent<PopupController>();
		popup.image = image;
		popup.header = header;
		popup.text = text;
		popup.buttonTexts = buttonTexts;
		popup.buttonActions = buttonActions;
		popup.extraData = extraData;
		return popup;
	}
}
