/*
 * Declares callbacks taking no argument, a graph or an AstarPath script, plus graph debug display
 * modes.
 */
using Pathfinding;

public delegate void OnVoidDelegate();

public delegate void OnGraphDelegate(NavGraph graph);

public delegate void OnScanDelegate(AstarPath script);

public enum GraphDebugMode
{
	Areas,
	G,
	H,
	F,
	Penalty,
	Connections
}
