/*
 * Wraps a native Sigma-profile section in a managed proxy that derives from the cold-formed
 * section proxy rather than from a general C, L or Z proxy. The constructors take either an
 * existing native pointer or values for the Module1 factory to create one. Dispose runs the
 * release hook before the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionSigmaProfileProxy : StructuralSectionColdFormedProxy
{
	/// <summary>
	/// Casts the pointer to the cold-formed type that the base constructor takes and passes the
	/// ownership flag through unchanged.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileProxy(global::StructuralSectionSigmaProfile* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionColdFormed*)@object, owned)
	{
	}

	internal unsafe StructuralSectionSigmaProfileProxy(global::StructuralSectionSigmaProfile* @object)
		: base((global::StructuralSectionColdFormed*)@object)
	{
	}

	/// <summary>
	/// Sends 25 values to the factory: the 22 shared ones, then bendWidth, middleBendLength and
	/// topBendLength. It passes true as owned for the new object. Any reordering of these doubles
	/// would compile without warning.
	/// </summary>
	internal unsafe StructuralSectionSigmaProfileProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double bendWidth, double middleBendLength, double topBendLength)
		: base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionSigmaProfile(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, bendWidth, middleBendLength, topBendLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// The try and finally blocks make sure base.Dispose(A_0) follows the hook whether or not the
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
