/*
 * Serves as the managed proxy for a native round HSS section, built on the general R proxy base.
 * Its constructors adopt a native pointer or create a new native object through the Module1
 * factory. Dispose calls the release hook and then the base disposal.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionRoundHSSProxy : StructuralSectionGeneralRProxy
{
	/// <summary>
	/// Converts the pointer to the general R type that the base constructor expects and forwards
	/// the owned flag.
	/// </summary>
	internal unsafe StructuralSectionRoundHSSProxy(global::StructuralSectionRoundHSS* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralR*)@object, owned)
	{
	}

	internal unsafe StructuralSectionRoundHSSProxy(global::StructuralSectionRoundHSS* @object)
		: base((global::StructuralSectionGeneralR*)@object)
	{
	}

	/// <summary>
	/// Unlike the C, L, Z and Sigma profile constructors, this one takes a diameter and no width,
	/// height or innerFillet. It sends 20 values in order to the factory and flags the new object
	/// as owned.
	/// </summary>
	internal unsafe StructuralSectionRoundHSSProxy(double diameter, double wallNominalThickness, double wallDesignThickness, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralR*)global::Module1.CreateStructuralSectionRoundHSS(diameter, wallNominalThickness, wallDesignThickness, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), true)
	{
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Keeps the order fixed: the hook first, then base.Dispose in the finally block, which still
	/// runs if the hook throws.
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
