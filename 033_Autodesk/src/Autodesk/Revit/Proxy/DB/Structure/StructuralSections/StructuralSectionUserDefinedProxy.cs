/*
 * Wraps a native user-defined section in a managed proxy that derives from the rectangular section
 * proxy. It either adopts a native pointer or asks the Module1 factory for a new native object
 * from section values. Disposal runs the release hook and then the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionUserDefinedProxy : StructuralSectionRectangularProxy
{
	/// <summary>
	/// Converts the pointer to the rectangular type that the base constructor expects and forwards
	/// the ownership flag.
	/// </summary>
	internal unsafe StructuralSectionUserDefinedProxy(global::StructuralSectionUserDefined* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionRectangular*)@object, owned)
	{
	}

	internal unsafe StructuralSectionUserDefinedProxy(global::StructuralSectionUserDefined* @object)
		: base((global::StructuralSectionRectangular*)@object)
	{
	}

	/// <summary>
	/// Takes 19 values, with no wall thickness or fillet arguments, and passes them in order to the
	/// factory. The new object reaches the base with owned set to true.
	/// </summary>
	internal unsafe StructuralSectionUserDefinedProxy(double width, double height, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionRectangular*)global::Module1.CreateStructuralSectionUserDefined(width, height, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// The hook runs first, and base.Dispose sits in the finally block so it still executes if the
	/// hook throws.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		try
		{
			ReleaseUnmanagedResources(A_0);
		}
		finally
		{
			base.Dispose(A_0);
		}
	}
}
