/*
 * Declares the path-completion callback and the heuristic and logging-level enums.
 */
using UnityEngine;

public delegate void OnPathDelegate(Pathfinding.Path p);

public enum Heuristic
{
	Manhattan,
	DiagonalManhattan,
	Euclidean,
	None
}

public enum PathLog
{
	None,
	Normal,
	Heavy,
	InGame,
	OnlyErrors
}
