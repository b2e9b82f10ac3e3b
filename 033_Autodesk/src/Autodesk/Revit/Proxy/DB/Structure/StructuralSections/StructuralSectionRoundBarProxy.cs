/*
 * Wraps a native StructuralSectionRoundBar in a managed proxy on StructuralSectionGeneralSProxy.
 * The constructors adopt an existing native pointer or create a new native section from a single
 * diameter plus section properties, which is passed on with owned set to true. Dispose calls a
 * release hook and then the base Dispose with the same flag.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionRoundBarProxy : StructuralSectionGeneralSProxy
{
	internal unsafe StructuralSectionRoundBarProxy(global::StructuralSectionRoundBar* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralS*)@object, owned)
	{
	}

	/// <summary>
	/// Without an owned argument, ownership follows the base one-argument constructor.
	/// </summary>
	internal unsafe StructuralSectionRoundBarProxy(global::StructuralSectionRoundBar* @object)
		: base((global::StructuralSectionGeneralS*)@object)
	{
	}

	/// <summary>
	/// The diameter and properties go to Module1.CreateStructuralSectionRoundBar in order. The
	/// pointer it returns is passed with owned: true.
	/// </summary>
	internal unsafe StructuralSectionRoundBarProxy(double diameter, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
		: base((global::StructuralSectionGeneralS*)global::Module1.CreateStructuralSectionRoundBar(diameter, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis), owned: true)
	{
	}

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Trace for disposing false: the if is skipped and ReleaseOnFinalize calls the hook with
	/// false. Then base.Dispose(false) runs from the finally.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
