/*
 * Holds one contour: its vertex count, two vertex arrays, and region and area values.
 */
using UnityEngine;

public struct VoxelContour
{
	public int nverts;
	public int[] verts;
	public int[] rverts;
	public int reg;
	public int area;
}
