/*
 * Stand-in for EZGUI's SpriteText: a component with the text it shows.
 */
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public string Text;
}
