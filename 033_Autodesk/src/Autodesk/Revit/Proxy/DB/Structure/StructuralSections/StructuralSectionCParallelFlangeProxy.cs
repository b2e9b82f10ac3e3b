/*
 * Wraps a native StructuralSectionCParallelFlange in a managed proxy built on
 * StructuralSectionGeneralUProxy. The constructors either adopt an existing native pointer or
 * create a new native section from the given dimensions and section properties. Dispose runs a
 * release hook first and then the base Dispose with the same flag. The base call sits in a
 * finally, so it runs even if the hook throws.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionCParallelFlangeProxy : StructuralSectionGeneralUProxy
{
	internal unsafe StructuralSectionCParallelFlangeProxy(global::StructuralSectionCParallelFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralU*)@object, owned)
	{
	}

	/// <summary>
	/// Takes no ownership flag, so the base one-argument constructor decides ownership.
	/// </summary>
	internal unsafe StructuralSectionCParallelFlangeProxy(global::StructuralSectionCParallelFlange* @object)
		: base((global::StructuralSectionGeneralU*)@object)
	{
	}

	/// <summary>
	/// Passes the arguments, in the order received, to
	/// Module1.CreateStructuralSectionCParallelFlange and hands the returned pointer to the base
	/// with owned: true.
	/// </summary>
	internal unsafe StructuralSectionCParallelFlangeProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double flangeToeOfFillet, double webToeOfFillet, double boltSpacing, double boltDiameter)
		: base((global::StructuralSectionGeneralU*)global::Module1.CreateStructuralSectionCParallelFlange(width, height, flangeThickness, webThickness, webFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, flangeToeOfFillet, webToeOfFillet, boltSpacing, boltDiameter), owned: true)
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
	/// The body is empty at this level. An override receives true from Dispose and false from
	/// finalization.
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
				// Without this return, Dispose(true) would fall through and also run the
				// finalize-path hook and base.Dispose(false). The finally still calls
				// base.Dispose(true).
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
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
