/*
 * Exposes a native Sigma-profile-with-lips section as a managed proxy under the cold-formed proxy
 * base. A caller either supplies an existing native pointer or passes section values for the
 * Module1 factory to build a new native object. Dispose runs the release hook ahead of the base
 * disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionSigmaProfileWithLipsProxy : StructuralSectionColdFormedProxy
{
	/// <summary>
	/// Casts the pointer to the cold-formed type the base constructor accepts and hands the owned
	/// flag on unchanged.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileWithLipsProxy(global::StructuralSectionSigmaProfileWithLips* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionColdFormed*)@object, owned)
	{
	}

	internal unsafe StructuralSectionSigmaProfileWithLipsProxy(global::StructuralSectionSigmaProfileWithLips* @object)
		: base((global::StructuralSectionColdFormed*)@object)
	{
	}

	/// <summary>
	/// Passes 26 values to the factory. After the 22 shared ones come lipLength, bendWidth,
	/// middleBendLength and topBendLength, in that order. The returned object reaches the base with
	/// owned set to true. The compiler cannot catch a swap between these doubles.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileWithLipsProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double lipLength, double bendWidth, double middleBendLength, double topBendLength)
		: base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionSigmaProfileWithLips(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, lipLength, bendWidth, middleBendLength, topBendLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// A_0 goes unchanged to both calls. The finally block keeps base.Dispose running even if
	/// ReleaseUnmanagedResources throws.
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
