// The rest of this part's weak handles and proxies: the members and constructors their callers use.
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class ConnectionTypeChangedServiceDataHandle
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ConnectionTypeChangedServiceData* p)
        {
            m_weakPtr = (global::ConnectionTypeChangedWeakPtr*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class ExtElemChangeBeamSectionRegistryHandle
    {
        internal unsafe global::ExtElemChangeBeamSectionRegistry* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::ExtElemChangeBeamSectionRegistry* p = (global::ExtElemChangeBeamSectionRegistry*)Module1.ioc((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)p);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ExtElemChangeBeamSectionRegistry* p)
        {
            m_weakPtr = (global::ExtElemChangeBeamSectionRegistryWeakPtr*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::FramingProfileServiceData* p)
        {
            m_weakPtr = (global::FramingProfileServiceDataWeakPtr*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::HoleDefinitionServiceData* p)
        {
            m_weakPtr = (global::HoleDefinitionServiceDataWeakPtr*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::IExtElemChangeBeamSection* p)
        {
            m_weakPtr = (global::IExtElemChangeBeamSectionWeakPtr*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::CodeCheckingParameterServiceData* p)
        {
            m_weakPtr = (global::agk*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ModifyConnectionParametersServiceData* p)
        {
            m_weakPtr = (global::ModifyConnectionParametersWeakPointer*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::ModifyConnectionRangesServiceData* p)
        {
            m_weakPtr = (global::ModifyConnectionRangesWeakPointer*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class SteelElementHandle
    {
        internal unsafe global::SteelElementCell* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::SteelElementCell* p = (global::SteelElementCell*)Module1.ioc((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)p);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::SteelElementCell* p)
        {
            m_weakPtr = (global::SteelElementCellNative*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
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
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::StructuralConnectionsProviderRegistry* p = (global::StructuralConnectionsProviderRegistry*)Module1.ioc((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)p);
            System.GC.KeepAlive(this);
            return p;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::StructuralConnectionsProviderRegistry* p)
        {
            m_weakPtr = (global::StructuralConnectionsProviderRegistryNative*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::IStructuralConnectionsProvider* p)
        {
            m_weakPtr = (global::StructuralConnectionsProviderWeakPointer*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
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
            bool valid = m_weakPtr != null && Module1.ioc((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        /// <summary>Points the handle at the object through a new 8-byte weak link.</summary>
        internal unsafe void assign(global::StructuralSectionsServiceData* p)
        {
            m_weakPtr = (global::StructuralSectionsServiceNative*)Module1.@new(8uL);
            Module1.ioe((ProxyLink*)m_weakPtr, p == null ? null : Module1.iod((ReferenceableClass*)p));
        }
    }
}
