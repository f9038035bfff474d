/*
 * Lists three panel modes: default, target selection and property selection.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public enum HOTweenPanelMode
{
	Default,
	TargetSelection,
	PropertySelection
}
