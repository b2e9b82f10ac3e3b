/*
 * Gives managed code a proxy over a native StructuralSectionCSlopedFlange and stores it through
 * StructuralSectionGeneralUProxy. A proxy either adopts an existing native pointer, with or
 * without an explicit ownership flag, or creates a new native section from dimensions, section
 * properties and the sloped flange angle. Disposal calls ReleaseUnmanagedResources through one of
 * two private wrappers and then calls the base Dispose.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionCSlopedFlangeProxy : StructuralSectionGeneralUProxy
{
	/// <summary>
	/// The cast to StructuralSectionGeneralU* keeps the address unchanged, and owned goes to the
	/// base as given.
	/// </summary>
	internal unsafe StructuralSectionCSlopedFlangeProxy(global::StructuralSectionCSlopedFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralU*)@object, owned)
	{
	}

	internal unsafe StructuralSectionCSlopedFlangeProxy(global::StructuralSectionCSlopedFlange* @object)
		: base((global::StructuralSectionGeneralU*)@object)
	{
	}

	/// <summary>
	/// The new native object comes from Module1.CreateStructuralSectionCSlopedFlange, called with
	/// the arguments in the same order. Its pointer is passed to the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionCSlopedFlangeProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double webThickness, double webFillet, double flangeFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double webToeOfFillet, double boltSpacing, double boltDiameter, double slopedFlangeAngle)
		: base((global::StructuralSectionGeneralU*)global::Module1.CreateStructuralSectionCSlopedFlange(width, height, flangeThickness, flangeThicknessLocation, webThickness, webFillet, flangeFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, webToeOfFillet, boltSpacing, boltDiameter, slopedFlangeAngle), owned: true)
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

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Trace for disposing true: ReleaseOnDispose calls the hook with true, and the return leaves
	/// the try. The finally then runs base.Dispose(true), so the false branch never runs.
	/// </summary>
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
