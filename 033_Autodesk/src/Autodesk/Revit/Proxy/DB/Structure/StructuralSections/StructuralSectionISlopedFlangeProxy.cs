/*
 * Wraps a native StructuralSectionISlopedFlange for managed callers, with
 * StructuralSectionGeneralIProxy holding the pointer. Two constructors adopt a pointer that
 * already exists. The third asks Module1 to create the native section and passes it on with owned
 * set to true. Disposal calls an overridable release hook and then, from a finally block, the base
 * Dispose with the same flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionISlopedFlangeProxy : StructuralSectionGeneralIProxy
{
	internal unsafe StructuralSectionISlopedFlangeProxy(global::StructuralSectionISlopedFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralI*)@object, owned)
	{
	}

	/// <summary>
	/// Without an owned argument, the base single-argument constructor sets the ownership.
	/// </summary>
	internal unsafe StructuralSectionISlopedFlangeProxy(global::StructuralSectionISlopedFlange* @object)
		: base((global::StructuralSectionGeneralI*)@object)
	{
	}

	/// <summary>
	/// The pointer from Module1.CreateStructuralSectionISlopedFlange, built from the arguments in
	/// order, is passed to the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionISlopedFlangeProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double webThickness, double webFillet, double flangeFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double webToeOfFillet, double boltSpacing, double boltDiameter, double slopedFlangeAngle)
		: base((global::StructuralSectionGeneralI*)global::Module1.CreateStructuralSectionISlopedFlange(width, height, flangeThickness, flangeThicknessLocation, webThickness, webFillet, flangeFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, webToeOfFillet, boltSpacing, boltDiameter, slopedFlangeAngle), owned: true)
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
	/// Has no body here. ReleaseOnDispose passes true and ReleaseOnFinalize passes false, so an
	/// override can tell explicit disposal from finalization.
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
		// Only the finalization path, with disposing false, gets here. The finally runs
		// base.Dispose(false) even when ReleaseOnFinalize throws.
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
