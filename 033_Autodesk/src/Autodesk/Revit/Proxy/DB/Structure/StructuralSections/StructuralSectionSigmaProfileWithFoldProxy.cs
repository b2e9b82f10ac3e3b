/*
 * Presents a native Sigma-profile-with-fold section through a managed proxy on the cold-formed
 * proxy base. The proxy either adopts a native pointer or creates a new native object through the
 * Module1 factory from section values. Disposal chains this class's release hook to the base
 * disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionSigmaProfileWithFoldProxy : StructuralSectionColdFormedProxy
{
	/// <summary>
	/// Casting to the cold-formed pointer type lets the base constructor take this native section;
	/// the owned flag is forwarded as given.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileWithFoldProxy(global::StructuralSectionSigmaProfileWithFold* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionColdFormed*)@object, owned)
	{
	}

	internal unsafe StructuralSectionSigmaProfileWithFoldProxy(global::StructuralSectionSigmaProfileWithFold* @object)
		: base((global::StructuralSectionColdFormed*)@object)
	{
	}

	/// <summary>
	/// Forwards 27 doubles to the factory and passes true as owned. After the 22 shared values, the
	/// order is foldWidth, lipLength, bendWidth, middleBendLength, topBendLength. That differs from
	/// the lips variant, where lipLength comes first, so copying arguments between the two would
	/// misplace values without a compile error.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileWithFoldProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double foldWidth, double lipLength, double bendWidth, double middleBendLength, double topBendLength)
		: base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionSigmaProfileWithFold(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, foldWidth, lipLength, bendWidth, middleBendLength, topBendLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Calls the hook first, then base.Dispose in the finally block, so the base still disposes if
	/// the hook throws.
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
