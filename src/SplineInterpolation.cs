/*
 * Declares smoothing modes and a callback that returns the next target points for a path.
 */
using UnityEngine;

public enum SmoothingMode
{
	smooth,
	damp,
	lerp,
	slerp
}

public delegate Vector3[] GetNextTargetDelegate(Pathfinding.Path p, Vector3 currentPosition);
