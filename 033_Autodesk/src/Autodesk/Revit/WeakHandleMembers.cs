// The rest of this part's weak handles and proxies: the members and constructors their callers use.
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal static class WeakLink
    {
        /// <summary>Whether the link is there and reaches an object.</summary>
        internal static unsafe bool isLinked(void* weakPtr)
        {
            return weakPtr != null && global::Module1.GetLinkedObject((global::ProxyLink*)weakPtr) != null;
        }

        /// <summary>Sets the new 8-byte link up to the object; a null object gives a link to nothing.</summary>
        internal static unsafe void link(void* weakPtr, void* p)
        {
            global::Module1.CreateProxyLink((global::ProxyLink*)weakPtr, p == null ? null : global::Module1.ToReferenceable((global::ReferenceableClass*)p));
        }

        /// <summary>The link's target, after both the link and the target are checked.</summary>
        internal static unsafe void* validTarget(void* weakPtr)
        {
            global::Module1.validateManagedInstance(weakPtr);
            void* p = global::Module1.GetLinkedObject((global::ProxyLink*)weakPtr);
            global::Module1.validateNativeInstance(p);
            return p;
        }
    }

    internal partial class ConnectionTypeChangedServiceDataHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ConnectionTypeChangedServiceData* p)
        {
            m_weakPtr = (global::ConnectionTypeChangedWeakPtr*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class ExtElemChangeBeamSectionRegistryHandle
    {
        internal unsafe global::ExtElemChangeBeamSectionRegistry* getValidPtr()
        {
            global::ExtElemChangeBeamSectionRegistry* p = (global::ExtElemChangeBeamSectionRegistry*)WeakLink.validTarget(m_weakPtr);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ExtElemChangeBeamSectionRegistry* p)
        {
            m_weakPtr = (global::ExtElemChangeBeamSectionRegistryWeakPtr*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class FramingProfileServiceDataHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::FramingProfileServiceData* p)
        {
            m_weakPtr = (global::FramingProfileServiceDataWeakPtr*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class HoleDefinitionServiceDataHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::HoleDefinitionServiceData* p)
        {
            m_weakPtr = (global::HoleDefinitionServiceDataWeakPtr*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class IExtElemChangeBeamSectionHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::IExtElemChangeBeamSection* p)
        {
            m_weakPtr = (global::IExtElemChangeBeamSectionWeakPtr*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class CodeCheckingParameterServiceHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::CodeCheckingParameterServiceData* p)
        {
            m_weakPtr = (global::agk*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class ModifyConnectionParametersWeakHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ModifyConnectionParametersServiceData* p)
        {
            m_weakPtr = (global::ModifyConnectionParametersWeakPointer*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class ModifyConnectionRangesWeakHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ModifyConnectionRangesServiceData* p)
        {
            m_weakPtr = (global::ModifyConnectionRangesWeakPointer*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class SteelElementHandle
    {
        internal unsafe global::SteelElementCell* getValidPtr()
        {
            global::SteelElementCell* p = (global::SteelElementCell*)WeakLink.validTarget(m_weakPtr);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::SteelElementCell* p)
        {
            m_weakPtr = (global::SteelElementCellNative*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralConnectionTypeInfoHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralConnectionsProviderDataWeakHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralConnectionsProviderRegistryHandle
    {
        internal unsafe global::StructuralConnectionsProviderRegistry* getValidPtr()
        {
            global::StructuralConnectionsProviderRegistry* p = (global::StructuralConnectionsProviderRegistry*)WeakLink.validTarget(m_weakPtr);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::StructuralConnectionsProviderRegistry* p)
        {
            m_weakPtr = (global::StructuralConnectionsProviderRegistryNative*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralConnectionsProviderWeakHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::IStructuralConnectionsProvider* p)
        {
            m_weakPtr = (global::StructuralConnectionsProviderWeakPointer*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralElementDefinitionHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class StructuralSectionsServiceHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::StructuralSectionsServiceData* p)
        {
            m_weakPtr = (global::StructuralSectionsServiceNative*)Module1.@new(8uL);
            WeakLink.link(m_weakPtr, p);
        }
    }
}
