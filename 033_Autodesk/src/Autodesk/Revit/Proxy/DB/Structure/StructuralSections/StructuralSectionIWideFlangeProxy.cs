/*
 * Wraps a native StructuralSectionIWideFlange in a managed proxy derived from
 * StructuralSectionHotRolledProxy. A proxy is attached to an existing native pointer or creates a
 * new native section. The new section is built from dimensions, section properties, fillet toes
 * and bolt data for one and two rows, and it is passed on with owned set to true. Dispose routes
 * through a release hook before calling the base Dispose with the same flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionIWideFlangeProxy : StructuralSectionHotRolledProxy
{
	/// <summary>
	/// The pointer is cast to StructuralSectionHotRolled* with its address unchanged and passed
	/// with owned to the base.
	/// </summary>
	internal unsafe StructuralSectionIWideFlangeProxy(global::StructuralSectionIWideFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionHotRolled*)@object, owned)
	{
	}

	internal unsafe StructuralSectionIWideFlangeProxy(global::StructuralSectionIWideFlange* @object)
		: base((global::StructuralSectionHotRolled*)@object)
	{
	}

	/// <summary>
	/// The arguments, including boltSpacingTwoRows and boltSpacingBetweenRows, go to
	/// Module1.CreateStructuralSectionIWideFlange in order. The new pointer is passed with owned:
	/// true.
	/// </summary>
	internal unsafe StructuralSectionIWideFlangeProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double flangeToeOfFillet, double webToeOfFillet, double boltSpacing, double boltSpacingTwoRows, double boltSpacingBetweenRows, double boltDiameter)
		: base((global::StructuralSectionHotRolled*)global::Module1.CreateStructuralSectionIWideFlange(width, height, flangeThickness, webThickness, webFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, flangeToeOfFillet, webToeOfFillet, boltSpacing, boltSpacingTwoRows, boltSpacingBetweenRows, boltDiameter), owned: true)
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
	/// Empty here. An override gets true from ReleaseOnDispose and false from ReleaseOnFinalize.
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
				base.Dispose(disposing: true);
			}
		}
		// Only the finalization path gets here. base.Dispose(disposing: false) runs in the finally
		// even if the hook throws.
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(disposing: false);
		}
	}
}
