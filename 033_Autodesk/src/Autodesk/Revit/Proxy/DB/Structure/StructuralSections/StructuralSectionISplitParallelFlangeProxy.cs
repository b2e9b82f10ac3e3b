/*
 * Presents a native StructuralSectionISplitParallelFlange to managed code through
 * StructuralSectionGeneralTProxy, which receives the pointer and the ownership flag. A proxy is
 * either attached to an existing native object or creates one from section dimensions, properties,
 * fillet toes and bolt data. Dispose calls a release hook and then the base Dispose with the same
 * flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionISplitParallelFlangeProxy : StructuralSectionGeneralTProxy
{
	/// <summary>
	/// Casting to StructuralSectionGeneralT* keeps the same address, so the base proxy reads the
	/// native object as its base type.
	/// </summary>
	internal unsafe StructuralSectionISplitParallelFlangeProxy(global::StructuralSectionISplitParallelFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralT*)@object, owned)
	{
	}

	internal unsafe StructuralSectionISplitParallelFlangeProxy(global::StructuralSectionISplitParallelFlange* @object)
		: base((global::StructuralSectionGeneralT*)@object)
	{
	}

	/// <summary>
	/// Forwards every argument, order unchanged, to
	/// Module1.CreateStructuralSectionISplitParallelFlange and passes the result with owned: true.
	/// </summary>
	internal unsafe StructuralSectionISplitParallelFlangeProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double flangeToeOfFillet, double webToeOfFillet, double boltSpacing, double boltDiameter)
		: base((global::StructuralSectionGeneralT*)global::Module1.CreateStructuralSectionISplitParallelFlange(width, height, flangeThickness, webThickness, webFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, flangeToeOfFillet, webToeOfFillet, boltSpacing, boltDiameter), owned: true)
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
	/// In each branch the try/finally pair runs the hook first and the base Dispose second. The
	/// return inside the first try stops Dispose(true) from also running the false branch.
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
