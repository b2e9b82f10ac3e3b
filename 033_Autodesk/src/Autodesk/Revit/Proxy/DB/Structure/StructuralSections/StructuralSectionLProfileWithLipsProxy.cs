/*
 * Represents a native L-profile-with-lips section as a managed proxy beneath the general LA proxy
 * base. It either wraps an existing native pointer or creates a new native object from section
 * values through the Module1 factory. Disposal runs the class's release step and then, in a
 * finally block, the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionLProfileWithLipsProxy : StructuralSectionGeneralLAProxy
{
	/// <summary>
	/// Casts the pointer to the general LA pointer type and hands the caller's ownership flag to
	/// the base unchanged.
	/// </summary>
	internal unsafe StructuralSectionLProfileWithLipsProxy(global::StructuralSectionLProfileWithLips* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralLA*)@object, owned)
	{
	}

	internal unsafe StructuralSectionLProfileWithLipsProxy(global::StructuralSectionLProfileWithLips* @object)
		: base((global::StructuralSectionGeneralLA*)@object)
	{
	}

	/// <summary>
	/// Passes 23 doubles to the factory: the 22 shared section values with lipLength last. The
	/// result goes to the base with owned set to true. All arguments share one type, so the
	/// compiler cannot detect a swap.
	/// </summary>
	internal unsafe StructuralSectionLProfileWithLipsProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double lipLength)
		: base((global::StructuralSectionGeneralLA*)global::Module1.CreateStructuralSectionLProfileWithLips(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, lipLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Calls ReleaseUnmanagedResources(A_0), then base.Dispose(A_0) in the finally block. A
	/// throwing hook therefore cannot skip the base disposal.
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
