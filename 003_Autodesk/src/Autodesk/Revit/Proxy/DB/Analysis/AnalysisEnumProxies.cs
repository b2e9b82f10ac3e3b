namespace Autodesk.Revit.Proxy.DB.Analysis
{
	// Managed counterparts of the native enums; the converters cast the native int straight across, so
	// each keeps the native numbering and names no members of its own.
	internal enum AnalysisDisplayStyleColorSettingsTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleDiagramFenceTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleDiagramTextLabelTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleMarkerTextLabelTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleMarkerTypeProxy
	{
	}

	internal enum AnalysisDisplayStyleVectorArrowheadScaleProxy
	{
	}

	internal enum AnalysisDisplayStyleVectorOrientationProxy
	{
	}

	internal enum AnalysisDisplayStyleVectorPositionProxy
	{
	}

	internal enum AnalysisDisplayStyleVectorTextTypeProxy
	{
	}

	internal enum PathOfTravelCalculationRequestTypeProxy
	{
	}

	internal enum PathOfTravelCalculationStatusProxy
	{
	}

	internal enum SpatialFieldPrimitiveHideModeProxy
	{
	}
}
