#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	// The proxies this part's creator functions build: each owns or borrows its native element through
	// the element base.
	internal class DividedPathProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// MarshalAs U1 marshals the bool as a single byte; the converters in Module1 always pass
		/// false here, so the proxy borrows the element.
		/// </summary>
		internal unsafe DividedPathProxy(global::DividedPath* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class ComponentRepeaterProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe ComponentRepeaterProxy(global::ComponentRepeater* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class ComponentRepeaterSlotProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe ComponentRepeaterSlotProxy(global::ComponentRepeaterSlot* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class LinearArrayProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// LinearArrayProxy wraps a native Pattern, not a type with a matching name, and
		/// MarshalPatternToLinearArray builds it that way.
		/// </summary>
		internal unsafe LinearArrayProxy(global::Pattern* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class RadialArrayProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe RadialArrayProxy(global::RadialArray* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	/// <summary>
	/// Owns the iterator it is given; the iterator is destroyed before its block is freed.
	/// </summary>
	internal class ComponentRepeaterIteratorProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		internal unsafe ComponentRepeaterIteratorProxy(global::ComponentRepeaterIterator* @object) : base((long)@object, true)
		{
		}

		public override unsafe void ReleaseUnmanagedResources()
		{
			global::ComponentRepeaterIterator* ptr = (global::ComponentRepeaterIterator*)this.m_pOwnedObject;
			// When the base holds no pointer there is nothing to destroy, and the base release
			// still runs.
			if (ptr != null)
			{
				global::Module1.DestroyComponentRepeaterIterator(ptr);
			}
			base.ReleaseUnmanagedResources();
		}
	}

	// Managed counterparts of the native enums; the converters cast the native int straight across.
	internal enum ArrayAnchorMemberProxy
	{
	}

	internal enum DividedPathMeasurementTypeProxy
	{
	}

	internal enum SpacingRuleJustificationProxy
	{
	}

	internal enum SpacingRuleLayoutProxy
	{
	}
}
