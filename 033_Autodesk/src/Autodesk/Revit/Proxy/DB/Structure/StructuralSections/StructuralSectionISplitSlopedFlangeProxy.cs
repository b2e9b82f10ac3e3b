/*
 * Wraps a native StructuralSectionISplitSlopedFlange in a managed proxy whose pointer storage
 * comes from StructuralSectionGeneralTProxy. The constructors either adopt a given native pointer
 * or build a new native section. The new section includes flange fillet, flange thickness location
 * and sloped flange angle, and it is passed on with owned set to true. Dispose hands the disposing
 * flag to a release hook and then to the base Dispose.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionISplitSlopedFlangeProxy : StructuralSectionGeneralTProxy
{
	internal unsafe StructuralSectionISplitSlopedFlangeProxy(global::StructuralSectionISplitSlopedFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralT*)@object, owned)
	{
	}

	/// <summary>
	/// No ownership flag is passed, so the base constructor's own choice applies.
	/// </summary>
	internal unsafe StructuralSectionISplitSlopedFlangeProxy(global::StructuralSectionISplitSlopedFlange* @object)
		: base((global::StructuralSectionGeneralT*)@object)
	{
	}

	/// <summary>
	/// Module1.CreateStructuralSectionISplitSlopedFlange receives the arguments in declared order.
	/// Its pointer reaches the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionISplitSlopedFlangeProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double webThickness, double webFillet, double flangeFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double webToeOfFillet, double boltSpacing, double boltDiameter, double slopedFlangeAngle)
		: base((global::StructuralSectionGeneralT*)global::Module1.CreateStructuralSectionISplitSlopedFlange(width, height, flangeThickness, flangeThicknessLocation, webThickness, webFillet, flangeFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, webToeOfFillet, boltSpacing, boltDiameter, slopedFlangeAngle), owned: true)
	{
	}

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	/// <summary>
	/// The body is empty, so at this level disposal only reaches the base Dispose. An override gets
	/// true on Dispose and false on finalization.
	/// </summary>
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		// Runs only when disposing is false. The finally makes sure base.Dispose(false) runs even
		// if the hook throws.
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
