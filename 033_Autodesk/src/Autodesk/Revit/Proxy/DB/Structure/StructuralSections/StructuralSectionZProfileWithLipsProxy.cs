/*
 * Represents a native Z-profile-with-lips section through a managed proxy on the general LZ proxy
 * base. It wraps an existing native pointer or builds a new native object from section values
 * through the Module1 factory. On disposal it runs the release hook and then, in a finally block,
 * the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionZProfileWithLipsProxy : StructuralSectionGeneralLZProxy
{
	/// <summary>
	/// The cast to the general LZ type lets the base constructor accept this native section; the
	/// owned flag passes through as given.
	/// </summary>
	internal unsafe StructuralSectionZProfileWithLipsProxy(global::StructuralSectionZProfileWithLips* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralLZ*)@object, owned)
	{
	}

	internal unsafe StructuralSectionZProfileWithLipsProxy(global::StructuralSectionZProfileWithLips* @object)
		: base((global::StructuralSectionGeneralLZ*)@object)
	{
	}

	/// <summary>
	/// Sends 24 doubles to the factory: the 22 shared values, then bottomFlangeLength and lipLength
	/// in that order. The new object is marked as owned. Swapping these two would still compile.
	/// </summary>
	internal unsafe StructuralSectionZProfileWithLipsProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double bottomFlangeLength, double lipLength)
		: base((global::StructuralSectionGeneralLZ*)global::Module1.CreateStructuralSectionZProfileWithLips(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, bottomFlangeLength, lipLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Calls the hook first and base.Dispose in the finally block. With Dispose(false), both calls
	/// receive false, and the base disposal still runs if the hook throws.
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
