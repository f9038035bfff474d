/*
 * Graphs implementing this fill left and right wall point lists, either for a range of path nodes
 * or for one portal.
 */
using Pathfinding;
using System.Collections.Generic;
using UnityEngine;

public interface IFunnelGraph
{
	void BuildFunnelCorridor(Node[] path, int sIndex, int eIndex, List<Vector3> left, List<Vector3> right);

	void AddPortal(Node n1, Node n2, List<Vector3> left, List<Vector3> right);
}
