/*
 * Stand-in for HOTween: one empty type in each namespace that HOTweenPanelMode.cs uses.
 */
namespace Holoville.HOTween
{
	public class HOTween
	{
	}
}

namespace Holoville.HOTween.Core
{
	public class HOTweenCore
	{
	}
}
