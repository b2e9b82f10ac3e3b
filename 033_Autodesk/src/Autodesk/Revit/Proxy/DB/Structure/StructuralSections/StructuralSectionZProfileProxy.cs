/*
 * Gives managed code a proxy for a native Z-profile section on the general LZ proxy base. Its
 * constructors either take over a native pointer or create a new native object through the Module1
 * factory. Dispose calls this class's release hook before the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionZProfileProxy : StructuralSectionGeneralLZProxy
{
	/// <summary>
	/// Casts the pointer to the general LZ pointer type the base constructor accepts and passes
	/// owned through unchanged.
	/// </summary>
	internal unsafe StructuralSectionZProfileProxy(global::StructuralSectionZProfile* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralLZ*)@object, owned)
	{
	}

	internal unsafe StructuralSectionZProfileProxy(global::StructuralSectionZProfile* @object)
		: base((global::StructuralSectionGeneralLZ*)@object)
	{
	}

	/// <summary>
	/// Hands 23 values to the factory, which are the 22 shared ones followed by bottomFlangeLength.
	/// It passes true as owned for the new object. The compiler would not detect a misordered
	/// double.
	/// </summary>
	internal unsafe StructuralSectionZProfileProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double bottomFlangeLength)
		: base((global::StructuralSectionGeneralLZ*)global::Module1.CreateStructuralSectionZProfile(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, bottomFlangeLength), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Runs ReleaseUnmanagedResources(A_0) and then base.Dispose(A_0) in the finally block, so the
	/// base disposal is not skipped if the hook throws.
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
