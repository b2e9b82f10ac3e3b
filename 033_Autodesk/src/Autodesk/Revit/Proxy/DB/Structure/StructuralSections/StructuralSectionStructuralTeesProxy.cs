using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

internal class StructuralSectionStructuralTeesProxy : StructuralSectionGeneralTProxy
{
	/// <summary>
	/// The cast to StructuralSectionGeneralT* keeps the address, and owned goes to the base as
	/// given.
	/// </summary>
	internal unsafe StructuralSectionStructuralTeesProxy(global::StructuralSectionStructuralTees* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::StructuralSectionGeneralT*)@object, owned)
	{
	}

	internal unsafe StructuralSectionStructuralTeesProxy(global::StructuralSectionStructuralTees* @object)
		: base((global::StructuralSectionGeneralT*)@object)
	{
	}

	/// <summary>
	/// Passes the arguments in order to Module1.CreateStructuralSectionStructuralTees and hands the
	/// pointer to the base with owned: true.
	/// </summary>
	internal unsafe StructuralSectionStructuralTeesProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double webThickness, double webThicknessLocation, double webFillet, double flangeFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double boltSpacing, double boltSpacingWeb, double boltDiameter, double slopedFlangeAngle, double slopedWebAngle, double topWebFillet)
		: base((global::StructuralSectionGeneralT*)global::Module1.CreateStructuralSectionStructuralTees(width, height, flangeThickness, flangeThicknessLocation, webThickness, webThicknessLocation, webFillet, flangeFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, boltSpacing, boltSpacingWeb, boltDiameter, slopedFlangeAngle, slopedWebAngle, topWebFillet), owned: true)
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
	/// Empty here. An override receives true from Dispose and false from finalization.
	/// </summary>
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				// This return keeps Dispose(true) out of the finalize branch. The finally still
				// runs base.Dispose(true) before the method exits.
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
