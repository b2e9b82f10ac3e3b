#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	internal enum MaterialFunctionAssignmentProxy
	{
	}

	internal enum WallSweepTypeProxy
	{
	}

	internal enum WallSideProxy
	{
	}

	internal enum WallFunctionProxy
	{
	}

	internal enum WallCrossSectionProxy
	{
	}

	internal enum StructDeckEmbeddingTypeProxy
	{
	}

	internal enum RectangularGridSegmentOrientationProxy
	{
	}

	internal enum OpeningWrappingConditionProxy
	{
	}

	internal enum EndCapConditionProxy
	{
	}

	/// <summary>
	/// Values are implicit, 0 to 3 in this order; Invalid is 0 and so the default.
	/// </summary>
	internal enum SlabShapeVertexTypeProxy
	{
		Invalid,
		Corner,
		Edge,
		Interior
	}

	/// <summary>
	/// Numbered the same way: Invalid 0 through Auto 3.
	/// </summary>
	internal enum SlabShapeCreaseTypeProxy
	{
		Invalid,
		UserDrawn,
		Boundary,
		Auto
	}

	internal enum WallSweepOrientationProxy
	{
	}

	internal enum WallLocationLineProxy
	{
	}

	internal enum WallKindProxy
	{
	}

	internal enum UVGridlineTypeProxy
	{
	}

	internal enum ShellLayerTypeProxy
	{
	}

	internal enum IntersectionTypeProxy
	{
	}

	internal enum DistanceMeasuredFromProxy
	{
	}

	internal enum CutFailureReasonProxy
	{
	}

	internal enum ContourSettingItemTypeProxy
	{
	}

	/// <summary>
	/// Native ints are cast straight to this type, unchecked against its members.
	/// </summary>
	internal enum CompoundStructureErrorProxy
	{
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum StructuralWallUsageProxy
	{
	}
}
