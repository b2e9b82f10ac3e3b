/*
 * Wraps a native StructuralSectionRectangleHSS in a managed proxy derived from
 * StructuralSectionGeneralHProxy. A proxy adopts an existing native pointer or creates a new
 * native section. The new section is built from outer dimensions, nominal and design wall
 * thickness, inner and outer fillets and section properties, then passed on with owned set to
 * true. Dispose runs a release hook and then the base Dispose with the same flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionRectangleHSSProxy : StructuralSectionGeneralHProxy
{
	internal unsafe StructuralSectionRectangleHSSProxy(global::StructuralSectionRectangleHSS* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralH*)@object, owned)
	{
	}

	/// <summary>
	/// Passes no ownership flag, so the base one-argument constructor decides it.
	/// </summary>
	internal unsafe StructuralSectionRectangleHSSProxy(global::StructuralSectionRectangleHSS* @object)
		: base((global::StructuralSectionGeneralH*)@object)
	{
	}

	/// <summary>
	/// Module1.CreateStructuralSectionRectangleHSS receives the arguments in order, and its pointer
	/// reaches the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionRectangleHSSProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double outerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralH*)global::Module1.CreateStructuralSectionRectangleHSS(width, height, wallNominalThickness, wallDesignThickness, innerFillet, outerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), owned: true)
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
	/// Each branch calls the hook in a try and base.Dispose in a finally, so the base step runs
	/// even if the hook throws. The return keeps Dispose(true) from reaching the second branch.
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
