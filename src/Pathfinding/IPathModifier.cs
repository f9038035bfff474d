/*
 * ModifierData is a flag set: Nodes (3) joins the two node bits, Vector (12) joins the two vector
 * bits, and All (-1) sets every bit.
 */
using System;
using UnityEngine;

namespace Pathfinding
{
	public interface IPathModifier
	{
		int Priority
		{
			get;
			set;
		}

		ModifierData input
		{
			get;
		}

		ModifierData output
		{
			get;
		}

		void ApplyOriginal(Path p);

		void Apply(Path p, ModifierData source);

		void PreProcess(Path p);
	}

	[Flags]
	public enum ModifierData
	{
		All = -1,
		StrictNodePath = 1,
		NodePath = 2,
		Nodes = 3,
		StrictVectorPath = 4,
		VectorPath = 8,
		Vector = 12,
		Original = 16,
		None = 0
	}
}
