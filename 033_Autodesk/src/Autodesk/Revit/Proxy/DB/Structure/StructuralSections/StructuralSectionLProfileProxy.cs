/*
 * Gives managed code a proxy for a native L-profile section, built on the general LA proxy base.
 * The constructors either take over a native pointer or ask the Module1 factory for a fresh
 * object. The Dispose override chains this class's release hook to the base disposal in a fixed
 * order.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionLProfileProxy : StructuralSectionGeneralLAProxy
{
	/// <summary>
	/// Casts the pointer to the general LA type that the base constructor takes; the owned flag
	/// passes through unchanged.
	/// </summary>
	internal unsafe StructuralSectionLProfileProxy(global::StructuralSectionLProfile* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralLA*)@object, owned)
	{
	}

	internal unsafe StructuralSectionLProfileProxy(global::StructuralSectionLProfile* @object)
		: base((global::StructuralSectionGeneralLA*)@object)
	{
	}

	/// <summary>
	/// Forwards 22 section values to the factory in order and marks the returned object as owned.
	/// Because all the arguments are doubles, a reordering would compile and go unnoticed.
	/// </summary>
	internal unsafe StructuralSectionLProfileProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralLA*)global::Module1.CreateStructuralSectionLProfile(width, height, wallNominalThickness, wallDesignThickness, innerFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), true)
	{
	}

	/// <summary>
	/// Its body is empty, so at this level the hook adds no work before the base disposal. Being
	/// virtual, it can be overridden within the assembly.
	/// </summary>
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// The hook runs before base.Dispose, and the finally block keeps the base call even if the
	/// hook fails.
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
