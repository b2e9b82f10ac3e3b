/*
 * Gives the energy-analysis element proxies constructors that own or borrow according to a flag,
 * and adds the polyloop proxy, which tracks ownership itself. The element proxies pass the
 * pointer, cast to Element*, to the element base along with the caller's flag. The polyloop proxy
 * stores an owned pointer directly and reaches a borrowed one only through an AppWeakReference.
 * That reference allocates an 8-byte link block for a non-null target. Every read resolves the
 * target again through the link: the link handle is validated first and the resolved target
 * second.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	// The (T*, bool owned) constructors the part's creator functions call: the element proxies own or
	// borrow through the element base.
	internal partial class EnergyAnalysisConstructionProxy
	{
		/// <summary>
		/// The owned flag passes through to the element base unchanged, so release and ownership
		/// rules for these proxies are decided there.
		/// </summary>
		internal unsafe EnergyAnalysisConstructionProxy(global::EnergyAnalysisConstruction* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisDetailModelProxy
	{
		internal unsafe EnergyAnalysisDetailModelProxy(global::EnergyAnalysisDetailModel* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisMaterialProxy
	{
		internal unsafe EnergyAnalysisMaterialProxy(global::EnergyAnalysisMaterial* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisOpeningProxy
	{
		internal unsafe EnergyAnalysisOpeningProxy(global::EnergyAnalysisOpening* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisSpaceProxy
	{
		internal unsafe EnergyAnalysisSpaceProxy(global::EnergyAnalysisSpace* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisSurfaceProxy
	{
		internal unsafe EnergyAnalysisSurfaceProxy(global::EnergyAnalysisSurface* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisWindowTypeProxy
	{
		internal unsafe EnergyAnalysisWindowTypeProxy(global::EnergyAnalysisWindowType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal partial class EnergyAnalysisZoneProxy
	{
		internal unsafe EnergyAnalysisZoneProxy(global::EnergyAnalysisZone* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	/// <summary>
	/// An owned polyloop keeps an empty weak link; a borrowed one is reached only through the link.
	/// </summary>
	internal partial class PolyloopProxy
	{
		internal unsafe PolyloopProxy(global::Polyloop* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			// An owned polyloop is held in m_pOwnedObject. Its link is built from null, which
			// allocates no link block.
			if (owned)
			{
				this.m_pOwnedObject = @object;
				this.m_wpRefObject = new global::Autodesk.Revit.AppWeakReference(null);
			}
			else
			{
				// A borrowed polyloop is not stored directly, so every later read has to resolve
				// it through the weak link.
				this.m_wpRefObject = new global::Autodesk.Revit.AppWeakReference((global::ReferenceableClass*)@object);
			}
		}
	}
}

namespace Autodesk.Revit
{
	internal partial class AppWeakReference
	{
		/// <summary>A null target gives a link that resolves to nothing.</summary>
		internal unsafe AppWeakReference(global::ReferenceableClass* pObject)
		{
			// For a null target no 8-byte block is allocated, and m_weakPtr keeps its default
			// value.
			if (pObject != null)
			{
				global::NativeProxyLinkHandle* ptr = (global::NativeProxyLinkHandle*)global::Module1.@new(8UL);
				global::Module1.ProxyLinkCreate((global::ProxyLink*)ptr, pObject);
				this.m_weakPtr = ptr;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			// The test goes through getValidPtr, so both validation calls run before the null
			// comparison.
			return this.getValidPtr() != null;
		}

		internal unsafe global::Polyloop* getValidPtr()
		{
			// The link handle must pass its check before ProxyLinkGet reads through it; the
			// resolved target is checked only after that read.
			global::Module1.validateManagedInstance(this.m_weakPtr);
			global::ReferenceableClass* target = global::Module1.ProxyLinkGet((global::ProxyLink*)this.m_weakPtr);
			global::Module1.validateNativeInstance(target);
			// Keeps this reference reachable until the native read has finished, so the collector
			// cannot reclaim it while its link pointer is in use.
			global::System.GC.KeepAlive(this);
			// The link stores a ReferenceableClass pointer. The cast back relies on the target
			// being a Polyloop, which is what the polyloop proxy constructor links.
			return (global::Polyloop*)target;
		}
	}
}
