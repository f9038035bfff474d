/*
 * Holds a mesh as integer-coordinate vertices plus a triangle index array.
 */
using Pathfinding;

public struct VoxelMesh
{
	public Int3[] verts;
	public int[] tris;
}
