/*
 * Declares shared pathfinding types: collider shapes, graph capability interfaces and neighbour
 * counts of six or eight. The interfaces cover navmesh vertices and bounding-box tree access,
 * linecasts with an optional start-node hint and hit info, node and settings serialization, and
 * area updates. In NearestNodePriority a higher priority has a smaller number, from ReallyHigh at
 * 0 to ReallyLow at 20.
 */
using Pathfinding.Serialization;
using UnityEngine;

namespace Pathfinding
{
	public enum ColliderType
	{
		Sphere,
		Capsule,
		Ray
	}

	public interface INavmesh
	{
		Int3[] vertices
		{
			get;
			set;
		}

		BBTree bbTree
		{
			get;
			set;
		}
	}

	public interface IRaycastableGraph
	{
		bool Linecast(Vector3 start, Vector3 end);

		bool Linecast(Vector3 start, Vector3 end, Node hint);

		bool Linecast(Vector3 start, Vector3 end, Node hint, out GraphHitInfo hit);
	}

	public interface ISerializableGraph : ISerializableObject
	{
		void SerializeNodes(Node[] nodes, AstarSerializer serializer);

		void DeSerializeNodes(Node[] nodes, AstarSerializer serializer);

		Node[] CreateNodes(int num);
	}

	public interface ISerializableGraphEditor
	{
		void SerializeSettings(NavGraph target, AstarSerializer serializer);

		void DeSerializeSettings(NavGraph target, AstarSerializer serializer);
	}

	public interface ISerializableObject
	{
		void SerializeSettings(AstarSerializer serializer);

		void DeSerializeSettings(AstarSerializer serializer);
	}

	public interface IUpdatableGraph
	{
		void UpdateArea(GraphUpdateObject o);
	}

	public enum NearestNodePriority
	{
		ReallyLow = 20,
		Low = 8,
		Normal = 5,
		High = 1,
		ReallyHigh = 0
	}

	public enum NumNeighbours
	{
		Six,
		Eight
	}
}
