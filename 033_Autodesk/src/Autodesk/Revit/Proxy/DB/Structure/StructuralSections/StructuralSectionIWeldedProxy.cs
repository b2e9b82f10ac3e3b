/*
 * Wraps a native StructuralSectionIWelded in a managed proxy based on
 * StructuralSectionRectangularProxy. The constructors adopt an existing native pointer or create a
 * new native section. A new section is built from separate top and bottom flange widths and
 * thicknesses, the web size and the section properties, then passed on with owned set to true.
 * Dispose calls a release hook and then the base Dispose with the same flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionIWeldedProxy : StructuralSectionRectangularProxy
{
	internal unsafe StructuralSectionIWeldedProxy(global::StructuralSectionIWelded* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionRectangular*)@object, owned)
	{
	}

	internal unsafe StructuralSectionIWeldedProxy(global::StructuralSectionIWelded* @object)
		: base((global::StructuralSectionRectangular*)@object)
	{
	}

	/// <summary>
	/// Unlike the other sections in this document, this one takes no fillet or bolt values. The
	/// arguments go to Module1.CreateStructuralSectionIWelded in order, and the result is passed
	/// with owned: true.
	/// </summary>
	internal unsafe StructuralSectionIWeldedProxy(double width, double height, double topFlangeThickness, double topFlangeWidth, double bottomFlangeThickness, double bottomFlangeWidth, double webThickness, double webHeight, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionRectangular*)global::Module1.CreateStructuralSectionIWelded(width, height, topFlangeThickness, topFlangeWidth, bottomFlangeThickness, bottomFlangeWidth, webThickness, webHeight, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), owned: true)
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
	/// For disposing true, the return ends the method after the finally calls
	/// base.Dispose(disposing: true). For false, ReleaseOnFinalize runs and then
	/// base.Dispose(disposing: false).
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
				base.Dispose(disposing: true);
			}
		}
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
