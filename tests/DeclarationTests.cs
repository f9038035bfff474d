/*
 * The declarations compile and can be used by a caller as their comments describe.
 */
using System;
using Pathfinding;
using Xunit;

public class DeclarationTests
{
	[Fact]
	public void PathfindingFlagsAndPrioritiesCombineAsDescribed()
	{
		// The composite flags are expected to be exact unions of their parts, and All to contain
		// every bit of Original and Vector.
		Assert.Equal(ModifierData.StrictNodePath | ModifierData.NodePath, ModifierData.Nodes);
		Assert.Equal(ModifierData.StrictVectorPath | ModifierData.VectorPath, ModifierData.Vector);
		Assert.True(ModifierData.All.HasFlag(ModifierData.Original | ModifierData.Vector));
		// A lower value means a higher priority: ReallyHigh is below High, and Low is below
		// ReallyLow.
		Assert.True(NearestNodePriority.ReallyHigh < NearestNodePriority.High && NearestNodePriority.Low < NearestNodePriority.ReallyLow);
	}

	[Fact]
	public void HOTweenPanelHasThreeModes()
	{
		// Enum.GetNames returns names sorted by value, so this checks both the names and their
		// order.
		Assert.Equal(new[] { "Default", "TargetSelection", "PropertySelection" }, Enum.GetNames(typeof(HOTweenPanelMode)));
	}
}
