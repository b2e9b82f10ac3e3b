/*
 * Wraps a native C-profile-with-fold section in a managed proxy that derives from the extended
 * general C proxy. A caller either hands it an existing native pointer, with or without an
 * ownership flag, or supplies section values for the Module1 factory to create a new native
 * object. Disposal calls this class's release hook before the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionCProfileWithFoldProxy : StructuralSectionGeneralCExProxy
{
	/// <summary>
	/// Converts the pointer to the general C Ex type the base constructor expects and forwards the
	/// owned flag as given.
	/// </summary>
	internal unsafe StructuralSectionCProfileWithFoldProxy(global::StructuralSectionCProfileWithFold* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralCEx*)@object, owned)
	{
	}

	internal unsafe StructuralSectionCProfileWithFoldProxy(global::StructuralSectionCProfileWithFold* @object)
		: base((global::StructuralSectionGeneralCEx*)@object)
	{
	}

	/// <summary>
	/// Sends 24 doubles to the factory in the same order: the 22 shared section values, then
	/// lipLength and foldLength. It passes true as owned, so the base proxy records that it holds
	/// the object it just got.
	/// </summary>
	internal unsafe StructuralSectionCProfileWithFoldProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double lipLength, double foldLength)
		: base((global::StructuralSectionGeneralCEx*)global::Module1.CreateStructuralSectionCProfileWithFold(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, lipLength, foldLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Runs ReleaseUnmanagedResources first and base.Dispose in the finally block. For example,
	/// with Dispose(true), if the hook throws, base.Dispose(true) still runs and the exception then
	/// propagates.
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
