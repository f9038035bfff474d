/*
 * Stand-in for the A* pathfinding library: the types that the declarations name only in
 * signatures, empty, since no member of them is called.
 */
using UnityEngine;

namespace Pathfinding
{
	public class Node
	{
	}

	public struct Int3
	{
	}

	public class BBTree
	{
	}

	public struct GraphHitInfo
	{
	}

	public class NavGraph
	{
	}

	public class GraphUpdateObject
	{
	}

	public class Path
	{
	}
}

namespace Pathfinding.Serialization
{
	public class AstarSerializer
	{
	}
}

public class AstarPath : MonoBehaviour
{
}
