/*
 * Exposes a native C-profile structural section through a managed proxy built on the general C
 * proxy base. An instance either adopts an existing native pointer or asks the Module1 factory for
 * a new native object. On disposal the class runs its own release step first and then hands off to
 * the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionCProfileProxy : StructuralSectionGeneralCProxy
{
	/// <summary>
	/// Casts the pointer to the general C type that the base constructor accepts and passes the
	/// ownership flag through unchanged.
	/// </summary>
	internal unsafe StructuralSectionCProfileProxy(global::StructuralSectionCProfile* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralC*)@object, owned)
	{
	}

	internal unsafe StructuralSectionCProfileProxy(global::StructuralSectionCProfile* @object)
		: base((global::StructuralSectionGeneralC*)@object)
	{
	}

	/// <summary>
	/// Passes all 22 values in order to the factory and sets owned to true for the new object.
	/// Every argument is a double, so two swapped values would still compile.
	/// </summary>
	internal unsafe StructuralSectionCProfileProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralC*)global::Module1.CreateStructuralSectionCProfile(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Calls the release hook first and then calls base.Dispose in a finally block. The base
	/// disposal therefore still runs if the hook throws. A_0 goes to both calls unchanged.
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
