/*
 * Wraps three native objects: the building-envelope analyzer, its options and the systems-analysis
 * report view. The analyzer proxy always passes true as the base's ownership flag. Its release
 * override runs DestructBuildingEnvelopeAnalyzer on the owned pointer and then calls the base
 * release. The options proxy owns or borrows according to its flag, and the report proxy goes
 * through the view base with a DBView cast.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	/// <summary>
	/// Owns the native analyzer the converters hand over; releasing it runs the analyzer's cleanup before
	/// its block is freed.
	/// </summary>
	internal class BuildingEnvelopeAnalyzerProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		internal unsafe BuildingEnvelopeAnalyzerProxy(global::BuildingEnvelopeAnalyzer* @object) : base((long)@object, true)
		{
		}

		public override unsafe void ReleaseUnmanagedResources()
		{
			global::BuildingEnvelopeAnalyzer* ptr = (global::BuildingEnvelopeAnalyzer*)this.m_pOwnedObject;
			// A null owned pointer skips the native cleanup; the base release runs either way.
			if (ptr != null)
			{
				global::Module1.DestructBuildingEnvelopeAnalyzer(ptr);
			}
			base.ReleaseUnmanagedResources();
		}
	}

	internal class BuildingEnvelopeAnalyzerOptionsProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		internal unsafe BuildingEnvelopeAnalyzerOptionsProxy(global::BuildingEnvelopeAnalyzerOptions* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::BuildingEnvelopeAnalyzerOptions* getNativeObjectAsBuildingEnvelopeAnalyzerOptions()
		{
			return (global::BuildingEnvelopeAnalyzerOptions*)this.getValidObject();
		}
	}

	internal class ViewSystemsAnalysisReportProxy : global::Autodesk.Revit.Proxy.DB.ViewProxy
	{
		internal unsafe ViewSystemsAnalysisReportProxy(global::DBViewSystemsAnalysisReport* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned)
		{
		}
	}
}
