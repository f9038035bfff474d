/*
 * The start: does the engine's part for the main menu scene, then calls the shop as the game's
 * menus would, printing each step.
 */
using System;
using UnityEngine;

Console.WriteLine("== Building the main menu scene; the terms are not yet answered");
// Components wake at the next Engine.LoadLevel rather than at AddComponent, so the ads component
// and the button must both exist before the load for Awake and OnEnable to reach them.
new GameObject().AddComponent<SuperSonicAndroidUI>();
GameObject buttonParent = new GameObject();
GameObject buttonObject = new GameObject();
// The button sits under buttonParent, and the later loops read the parent's z rather than the
// button's own.
buttonObject.transform.parent = buttonParent.transform;
SuperSonicButton button = buttonObject.AddComponent<SuperSonicButton>();
// textObject is assigned before the load so that the button's Awake and OnEnable can already use
// it.
button.textObject = buttonObject.AddComponent<SpriteText>();
// While canShowUI is true the terms count as unanswered, so loading the menu does not yet start
// the video SDK.
ZalrizoStuff.canShowUI = true;

Console.WriteLine("== Loading MainMenuNew");
// LoadLevel records the level name, then sends Awake and OnEnable to every component that is not
// yet awake, including both above.
Engine.LoadLevel("MainMenuNew");
Engine.Step();
Console.WriteLine("== The player accepts the terms; ads are on and the network is reachable");
ZalrizoStuff.canShowUI = false;
ZalrizoStuff.telemeryAllowed = true;
SuperSonicAndroidUI.isEnable = true;
Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
// The parent's z stays negative while the button is hidden; frames are stepped until the menu
// scripts raise it to 0 or above.
while (buttonParent.transform.position.z < 0)
{
	Engine.Step();
}
Console.WriteLine("== Button shows: label '" + button.textObject.Text + "', parent z " + buttonParent.transform.position.z);

// Each pass asks for an offer, presses the right-hand button (index 1, WatchVideoforCP), which
// calls ShowVideoAd, and steps a frame; with Supersonic's default of 3 videos at 10 credits, that
// makes three passes.
while (!SuperSonicAndroidUI.hasNoMoreOffers())
{
	Console.WriteLine("== Tapping the button");
	button.AskAboutShowVideos();
	// FindObjectOfType returns the newest live PopupController, which is the one just created; the
	// previous popup was destroyed by PressButton.
	PopupController offer = UnityEngine.Object.FindObjectOfType<PopupController>();
	Console.WriteLine("== Popup " + offer.image + ": " + offer.header + " - " + offer.text + " [" + string.Join("] [", offer.buttonTexts) + "]");
	Console.WriteLine("== Pressing " + offer.buttonTexts[1]);
	offer.PressButton(1);
	Console.WriteLine("== Command points " + CommandPoints.commandPoints + ", permanent " + CommandPoints.permanentCommandPoints);
	Engine.Step();
}
Console.WriteLine("== Offers ran out: button parent z " + buttonParent.transform.position.z);
// With no offers left, the popup carries the no-more-offers text, so only its first button text is
// printed.
button.AskAboutShowVideos();
PopupController last = UnityEngine.Object.FindObjectOfType<PopupController>();
Console.WriteLine("== Popup " + last.image + ": " + last.header + " - " + last.text + " [" + last.buttonTexts[0] + "]");

Console.WriteLine("== Shop: special weapons " + string.Join(", ", ShopInventory.GetItemNamesOfCategory(ItemBase.ItemCategory.SpecialWeapon)));
int playerCommandPoints = 2000;
Console.WriteLine("== The player has " + playerCommandPoints + " command points and no medals");
// ShopItem.CanPlayerAfford requires both counts to be at or above the item's command point and
// medal costs.
if (ShopInventory.CanShopSell(ItemBase.ItemName.Grenade) && ShopInventory.CanPlayerAfford(ItemBase.ItemName.Grenade, playerCommandPoints, 0))
{
	ShopInventory.BuyItem(ItemBase.ItemName.Grenade);
	Console.WriteLine("== Bought a Grenade");
}
// The player's entry for an item exists only after its first purchase, so Array.Find returns null
// if the Grenade was not bought.
ItemBase held = Array.Find(PlayerInventory.GetAllItems(), i => i.GetItemName() == ItemBase.ItemName.Grenade);
Console.WriteLine("== Grenades: shop " + ShopInventory.GetItem(ItemBase.ItemName.Grenade).GetAmount() + ", player " + held.GetAmount());
