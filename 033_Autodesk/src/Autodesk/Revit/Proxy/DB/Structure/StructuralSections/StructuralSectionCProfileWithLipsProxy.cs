/*
 * Presents a native C-profile-with-lips section as a managed proxy on the general C proxy base, so
 * this class only converts pointers and chains disposal. Construction either adopts a native
 * pointer or creates one through Module1 from section values. Dispose then invokes the release
 * hook ahead of the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionCProfileWithLipsProxy : StructuralSectionGeneralCProxy
{
	/// <summary>
	/// The cast to the general C pointer type lets the base constructor accept this more specific
	/// native section.
	/// </summary>
	internal unsafe StructuralSectionCProfileWithLipsProxy(global::StructuralSectionCProfileWithLips* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralC*)@object, owned)
	{
	}

	/// <summary>
	/// Passes only the pointer, so the base constructor's single-argument overload decides
	/// ownership.
	/// </summary>
	internal unsafe StructuralSectionCProfileWithLipsProxy(global::StructuralSectionCProfileWithLips* @object)
		: base((global::StructuralSectionGeneralC*)@object)
	{
	}

	/// <summary>
	/// Hands 23 values to the factory, which are the 22 shared ones plus lipLength at the end. The
	/// new object is passed to the base with owned set to true. The order must match the factory's
	/// parameters, because type checks cannot catch a swap between doubles.
	/// </summary>
	internal unsafe StructuralSectionCProfileWithLipsProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double lipLength)
		: base((global::StructuralSectionGeneralC*)global::Module1.CreateStructuralSectionCProfileWithLips(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, lipLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// The finally block guarantees that base.Dispose runs after the hook, even when the hook
	/// throws, and that both receive the same A_0.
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
