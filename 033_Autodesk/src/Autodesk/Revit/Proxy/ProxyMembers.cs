// The rest of this part's proxies: constructors, accessors and release hooks their callers use, and the concrete sections its creators build.
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class BeamSystemTypeProxy
    {
        /// <summary>
        /// The cast checks nothing, so the result is a JoistSystemAttr only when the element type
        /// this proxy wraps really is one.
        /// </summary>
        internal unsafe global::JoistSystemAttr* getBeamSystemType()
        {
            return (global::JoistSystemAttr*)getNativeObjectAsElementType();
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class AcceptImportedElementsProxy
    {
        /// <summary>
        /// The pointer reaches the base as a 64-bit integer along with owned, and the base decides
        /// whether it is freed later.
        /// </summary>
        internal unsafe AcceptImportedElementsProxy(global::AcceptImportedElements* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((long)@object, owned)
        {
        }
    }

    internal partial class StructuralConnectionHandlerProxy
    {
        internal unsafe global::StructuralConnectionHandler* getNativeObjectAsStructuralConnectionHandler()
        {
            // This is an unchecked cast, valid only while the wrapped element is a
            // StructuralConnectionHandler.
            return (global::StructuralConnectionHandler*)getNativeObjectAsElement();
        }
    }

    internal partial class StructuralConnectionMatchTypeProxy
    {
        /// <summary>A match type the proxy does not own is copied, so the proxy always owns its own.</summary>
        internal unsafe StructuralConnectionMatchTypeProxy(global::StructuralConnectionMatchType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // When owned is false, the object's first 16 bytes are read as a Guid and guo's result
            // is stored instead, so @object itself is never kept.
            m_pOwnedObject = owned ? @object : Module1.guo(*(System.Guid*)@object);
            // This keeps the proxy reachable until the field is set, so its finalizer cannot run
            // while the constructor is still working.
            System.GC.KeepAlive(this);
        }
    }

    internal partial class IStructuralConnectionsProviderNativeWrapper
    {
        /// <summary>
        /// Frees the owned provider at once on dispose; from the finalizer it goes to the hospice
        /// when there is one, else it is freed when that is safe. The pointer is cleared once released.
        /// </summary>
        internal unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the first call does any work. The field is cleared on every path past the null
            // check, so a repeat call returns early and the provider is never freed twice.
            global::IStructuralConnectionsProvider* owned = m_pOwnedObject;
            if (owned == null)
                return;
            if (disposing)
                Module1.delete((void*)owned);
            else if (Module1.GetHospiceProvider() != null)
                global::NativeHost.Hospice.Admit(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider()), owned);
            else if (Module1.IsSafeToDelete())
                Module1.delete((void*)owned);
            m_pOwnedObject = null;
        }
    }

    internal partial class IExtElemChangeBeamSectionNativeWrapper
    {
        internal unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IExtElemChangeBeamSection* owned = m_pOwnedObject;
            if (owned == null)
                return;
            // This follows the same order and clearing rule as the provider wrapper's release.
            if (disposing)
                Module1.delete((void*)owned);
            else if (Module1.GetHospiceProvider() != null)
                global::NativeHost.Hospice.Admit(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider()), owned);
            else if (Module1.IsSafeToDelete())
                Module1.delete((void*)owned);
            m_pOwnedObject = null;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    /// <summary>
    /// Each concrete section only narrows its pointer to StructuralSection for the base, and owned
    /// passes through unchanged.
    /// </summary>
    internal class StructuralSectionConcreteCrossProxy : StructuralSectionProxy
    {
        internal unsafe StructuralSectionConcreteCrossProxy(global::StructuralSectionConcreteCross* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }
    }

    internal class StructuralSectionConcreteRectangleCutProxy : StructuralSectionProxy
    {
        internal unsafe StructuralSectionConcreteRectangleCutProxy(global::StructuralSectionConcreteRectangleCut* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }
    }

    internal class StructuralSectionConcreteRectangleProxy : StructuralSectionProxy
    {
        internal unsafe StructuralSectionConcreteRectangleProxy(global::StructuralSectionConcreteRectangle* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }
    }

    internal class StructuralSectionConcreteRoundProxy : StructuralSectionProxy
    {
        internal unsafe StructuralSectionConcreteRoundProxy(global::StructuralSectionConcreteRound* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }
    }

    internal class StructuralSectionConcreteTProxy : StructuralSectionProxy
    {
        internal unsafe StructuralSectionConcreteTProxy(global::StructuralSectionConcreteT* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }
    }
}
