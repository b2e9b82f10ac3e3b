/*
 * Wraps a native StructuralSectionRectangularBar in a managed proxy on
 * StructuralSectionGeneralFProxy. The constructors adopt an existing native pointer or create a
 * new native section from width, height and section properties, which is passed on with owned set
 * to true. Dispose passes its flag to a release hook and then to the base Dispose.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionRectangularBarProxy : StructuralSectionGeneralFProxy
{
	/// <summary>
	/// The pointer cast keeps the address, and owned is passed to the base as given.
	/// </summary>
	internal unsafe StructuralSectionRectangularBarProxy(global::StructuralSectionRectangularBar* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralF*)@object, owned)
	{
	}

	internal unsafe StructuralSectionRectangularBarProxy(global::StructuralSectionRectangularBar* @object)
		: base((global::StructuralSectionGeneralF*)@object)
	{
	}

	/// <summary>
	/// Calls Module1.CreateStructuralSectionRectangularBar with the arguments in order and passes
	/// the result with owned: true.
	/// </summary>
	internal unsafe StructuralSectionRectangularBarProxy(double width, double height, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralF*)global::Module1.CreateStructuralSectionRectangularBar(width, height, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), owned: true)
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
	/// Empty here. True arrives through ReleaseOnDispose and false through ReleaseOnFinalize.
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
		// Reached only when disposing is false. The finally still runs base.Dispose(false) if the
		// hook throws.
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
