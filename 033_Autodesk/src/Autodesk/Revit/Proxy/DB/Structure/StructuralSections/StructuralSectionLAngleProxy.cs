/*
 * Wraps a native StructuralSectionLAngle in a managed proxy built on
 * StructuralSectionGeneralWProxy. The constructors adopt an existing native pointer or create a
 * new native section through Module1.has. A new section is built from dimensions, fillets, section
 * properties and bolt data for the longer and shorter flange. The disposing flag passes to a
 * release hook and then to the base Dispose.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionLAngleProxy : StructuralSectionGeneralWProxy
{
	internal unsafe StructuralSectionLAngleProxy(global::StructuralSectionLAngle* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralW*)@object, owned)
	{
	}

	/// <summary>
	/// Ownership is left to the base constructor's one-argument overload.
	/// </summary>
	internal unsafe StructuralSectionLAngleProxy(global::StructuralSectionLAngle* @object)
		: base((global::StructuralSectionGeneralW*)@object)
	{
	}

	/// <summary>
	/// The native section comes from Module1.has, called with the arguments in the order received.
	/// Its pointer goes to the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionLAngleProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double flangeFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double boltSpacing1LongerFlange, double boltSpacing2LongerFlange, double boltSpacingShorterFlange, double boltDiameterLongerFlange, double boltDiameterShorterFlange, double topWebFillet)
		: base((global::StructuralSectionGeneralW*)global::Module1.has(width, height, flangeThickness, webThickness, webFillet, flangeFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, boltSpacing1LongerFlange, boltSpacing2LongerFlange, boltSpacingShorterFlange, boltDiameterLongerFlange, boltDiameterShorterFlange, topWebFillet), owned: true)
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

	/// <summary>
	/// The body is empty, so the release hook frees nothing for this class. It receives true on
	/// Dispose and false on finalization.
	/// </summary>
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// This branch is taken on explicit disposal. The return keeps control out of the finalize
		// branch, and the finally still runs base.Dispose(true).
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
