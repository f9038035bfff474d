/*
 * Marks whether a special connection links nodes or modifies one.
 */
using UnityEngine;

public enum ConnectionType
{
	Connection,
	ModifyNode
}
