namespace Autodesk.Revit.Proxy.DB.Analysis
{
	// Managed counterparts of the native enums; the converters cast the native int straight across, so
	// each keeps the native numbering and names no members of its own.
	internal enum EnergyAnalysisDetailModelTierProxy
	{
	}

	internal enum EnergyAnalysisOpeningTypeProxy
	{
	}

	internal enum EnergyAnalysisSurfaceTypeProxy
	{
	}

	internal enum EnergyModelTypeProxy
	{
	}

	internal enum SystemsAnalysisReportStyleProxy
	{
	}

	internal enum gbXMLOpeningTypeProxy
	{
	}

	internal enum gbXMLSurfaceTypeProxy
	{
	}
}
