#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Each constructor below casts its pointer to the native type the base constructor takes and
	/// passes owned through unchanged.
	/// </summary>
	internal class CurtainGridLineProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe CurtainGridLineProxy(global::CurtainGridLine* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class CurtainSystemBaseProxy : global::Autodesk.Revit.Proxy.DB.HostObjectProxy
	{
		/// <summary>
		/// The parameter is already HostObj, so the cast changes nothing.
		/// </summary>
		internal unsafe CurtainSystemBaseProxy(global::HostObj* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class CurtainSystemProxy : global::Autodesk.Revit.Proxy.DB.CurtainSystemBaseProxy
	{
		/// <summary>
		/// CurtaSystem goes up as HostObj, the type CurtainSystemBaseProxy passes to its own base.
		/// </summary>
		internal unsafe CurtainSystemProxy(global::CurtaSystem* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class CurtainSystemTypeProxy : global::Autodesk.Revit.Proxy.DB.HostObjAttributesProxy
	{
		/// <summary>
		/// Passed as HostObjAttr, the type every type proxy here hands to HostObjAttributesProxy.
		/// </summary>
		internal unsafe CurtainSystemTypeProxy(global::CurtaSystemAttr* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*)@object, owned)
		{
		}
	}

	internal class ElevationMarkerProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// The marker's native pointer is an InteriorElev and goes up as Element.
		/// </summary>
		internal unsafe ElevationMarkerProxy(global::InteriorElev* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class RoofBaseProxy : global::Autodesk.Revit.Proxy.DB.HostObjectProxy
	{
		internal unsafe RoofBaseProxy(global::RoofBase* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class ExtrusionRoofProxy : global::Autodesk.Revit.Proxy.DB.RoofBaseProxy
	{
		/// <summary>
		/// Extrusion roofs wrap Roof and footprint roofs ProfileRoof; both are passed as RoofBase.
		/// </summary>
		internal unsafe ExtrusionRoofProxy(global::Roof* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::RoofBase*)@object, owned)
		{
		}
	}

	internal class FootPrintRoofProxy : global::Autodesk.Revit.Proxy.DB.RoofBaseProxy
	{
		internal unsafe FootPrintRoofProxy(global::ProfileRoof* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::RoofBase*)@object, owned)
		{
		}
	}

	internal class RoofTypeProxy : global::Autodesk.Revit.Proxy.DB.HostObjAttributesProxy
	{
		internal unsafe RoofTypeProxy(global::RoofAttributesBase* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*)@object, owned)
		{
		}
	}

	internal class HostedSweepTypeProxy : global::Autodesk.Revit.Proxy.DB.HostObjAttributesProxy
	{
		internal unsafe HostedSweepTypeProxy(global::SweepHostAttr* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*)@object, owned)
		{
		}

		/// <summary>
		/// No owned flag here; ownership is whatever the base's one-argument constructor sets.
		/// </summary>
		internal unsafe HostedSweepTypeProxy(global::SweepHostAttr* @object) : base((global::HostObjAttr*)@object)
		{
		}
	}

	internal class FasciaTypeProxy : global::Autodesk.Revit.Proxy.DB.HostedSweepTypeProxy
	{
		/// <summary>
		/// Passed as SweepHostAttr, the type HostedSweepTypeProxy takes.
		/// </summary>
		internal unsafe FasciaTypeProxy(global::FasciaAttr* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::SweepHostAttr*)@object, owned)
		{
		}
	}

	internal class GutterTypeProxy : global::Autodesk.Revit.Proxy.DB.HostedSweepTypeProxy
	{
		/// <summary>
		/// Same cast as the fascia type.
		/// </summary>
		internal unsafe GutterTypeProxy(global::GutterAttr* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::SweepHostAttr*)@object, owned)
		{
		}
	}

	internal class OpeningProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe OpeningProxy(global::OpeningBase* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class SSEPointVisibilitySettingsProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe SSEPointVisibilitySettingsProxy(global::SSEPointVisibilitySettings* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class ToposolidProxy : global::Autodesk.Revit.Proxy.DB.HostObjectProxy
	{
		internal unsafe ToposolidProxy(global::Toposolid* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class ToposolidTypeProxy : global::Autodesk.Revit.Proxy.DB.HostObjAttributesProxy
	{
		internal unsafe ToposolidTypeProxy(global::ToposolidType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*)@object, owned)
		{
		}
	}

	internal class WallFoundationProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe WallFoundationProxy(global::WallFoundation* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class WallFoundationTypeProxy : global::Autodesk.Revit.Proxy.DB.ElementTypeProxy
	{
		/// <summary>
		/// The only proxy here built on ElementTypeProxy, so the pointer goes up as ElementType.
		/// </summary>
		internal unsafe WallFoundationTypeProxy(global::WallFoundationType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}
	}

	internal class WallProxy : global::Autodesk.Revit.Proxy.DB.HostObjectProxy
	{
        /// <summary>
        /// Sound only because WallProxy's one constructor takes a VWall pointer; a proxy built from
        /// another HostObj would make this cast wrong.
        /// </summary>
        internal unsafe VWall* getNativeObjectAsVWall()
        {
            return (VWall*)getValidObject();
        }

		/// <summary>
		/// The VWall pointer goes up as HostObj; getNativeObjectAsVWall casts it back.
		/// </summary>
		internal unsafe WallProxy(global::VWall* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class WallSweepProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe WallSweepProxy(global::WallSweep* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class HostedSweepProxy : global::Autodesk.Revit.Proxy.DB.HostObjectProxy
	{
		internal unsafe HostedSweepProxy(global::SweepHost* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObj*)@object, owned)
		{
		}
	}

	internal class SlabEdgeProxy : global::Autodesk.Revit.Proxy.DB.HostedSweepProxy
	{
		/// <summary>
		/// Takes the same SweepHost type as its base, so the pointer passes through without a cast.
		/// </summary>
		internal unsafe SlabEdgeProxy(global::SweepHost* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(@object, owned)
		{
		}
	}

	internal class SketchProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe SketchProxy(global::Sketch* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	/// <summary>
	/// Owns or borrows its native object through the base proxy.
	/// </summary>
	internal class WallPlacementPostProcessingServiceDataProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		/// <summary>
		/// The pointer goes to the base as a long, so the base keeps no native type; the getter
		/// below casts it back.
		/// </summary>
		internal unsafe WallPlacementPostProcessingServiceDataProxy(global::WallPlacementPostProcessingServiceData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::WallPlacementPostProcessingServiceData* getNativeObjectAsWallPlacementPostProcessingServiceData()
		{
			// Correct only for proxies built by this constructor from a
			// WallPlacementPostProcessingServiceData pointer.
			return (global::WallPlacementPostProcessingServiceData*)this.getValidObject();
		}
	}

	/// <summary>
	/// Owns or borrows its native object through the base proxy.
	/// </summary>
	internal class IntersectingElementDataProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		/// <summary>
		/// Same long hand-off as the service data proxy above.
		/// </summary>
		internal unsafe IntersectingElementDataProxy(global::IntersectingElementData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::IntersectingElementData* getNativeObjectAsIntersectingElementData()
		{
			// Correct only because the constructor takes an IntersectingElementData pointer.
			return (global::IntersectingElementData*)this.getValidObject();
		}
	}

	/// <summary>
	/// The managed side of a wall placement post-processing server that native code reaches through its bridge.
	/// </summary>
	internal interface IWallPlacementPostProcessingServerBase : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}
}

namespace Autodesk.Revit.Proxy.DB.Architecture
{
	internal class FasciaProxy : global::Autodesk.Revit.Proxy.DB.HostedSweepProxy
	{
		/// <summary>
		/// Like SlabEdgeProxy: the SweepHost pointer passes to the base uncast.
		/// </summary>
		internal unsafe FasciaProxy(global::SweepHost* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(@object, owned)
		{
		}
	}

	internal class GutterProxy : global::Autodesk.Revit.Proxy.DB.HostedSweepProxy
	{
		/// <summary>
		/// Same SweepHost hand-off as FasciaProxy.
		/// </summary>
		internal unsafe GutterProxy(global::SweepHost* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(@object, owned)
		{
		}
	}
}
