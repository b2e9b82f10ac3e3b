// The (native pointer, owned) constructors the part's creator functions call: own the native object or borrow it through a weak link.
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FamilyInstanceProxy
    {
        /// <summary>
        /// The pointer is cast up to Instance for the base constructor; C# allows this cast between
        /// opaque structs without checking, so it relies on the native types matching.
        /// </summary>
        internal unsafe FamilyInstanceProxy(global::FamilyInstance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Instance*)@object, owned) { }
        /// <summary>
        /// The one-argument form always borrows: it forwards false, so the proxy takes no ownership
        /// of the instance.
        /// </summary>
        internal unsafe FamilyInstanceProxy(global::FamilyInstance* @object) : this(@object, false) { }
    }

    internal partial class FamilySymbolProxy
    {
        internal unsafe FamilySymbolProxy(global::FamilySymbol* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        /// <summary>
        /// Borrows the symbol, like the one-argument FamilyInstanceProxy constructor.
        /// </summary>
        internal unsafe FamilySymbolProxy(global::FamilySymbol* @object) : this(@object, false) { }
    }

    internal partial class FamilyProxy
    {
        /// <summary>
        /// Family, like ControlIconElem below, is passed to the base as a plain Element pointer.
        /// </summary>
        internal unsafe FamilyProxy(global::Family* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
    }

    internal partial class ControlProxy
    {
        internal unsafe ControlProxy(global::ControlIconElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
    }

    internal partial class ElementStructuralTypeFilterProxy
    {
        /// <summary>
        /// This filter and the family-symbol filter pass their pointer up as an ElementQuickFilter;
        /// the instance filter and both structural filters pass theirs as an ElementSlowFilter.
        /// </summary>
        internal unsafe ElementStructuralTypeFilterProxy(global::ElementStructuralTypeFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementQuickFilter*)@object, owned) { }
    }

    internal partial class FamilySymbolFilterProxy
    {
        internal unsafe FamilySymbolFilterProxy(global::FamilySymbolFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementQuickFilter*)@object, owned) { }
    }

    internal partial class FamilyInstanceFilterProxy
    {
        internal unsafe FamilyInstanceFilterProxy(global::FamilyInstanceFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned) { }
    }

    internal partial class MEPFamilyConnectorInfoProxy
    {
        /// <summary>
        /// The connector data modifier is treated as a MEPConnectorInfo, the type that
        /// MEPConnectorInfoProxy's constructor expects.
        /// </summary>
        internal unsafe MEPFamilyConnectorInfoProxy(global::MEPFamilyConnectorDataModifier* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::MEPConnectorInfo*)@object, owned) { }
    }

    internal partial class FamilyPointLocationProxy
    {
        /// <summary>
        /// The base is given a zero pointer, so it holds nothing; this proxy keeps the address
        /// itself, either as an owned pointer or in a FamilyPointLocationHolder.
        /// </summary>
        internal unsafe FamilyPointLocationProxy(global::FamilyPointLocation* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(0L)
        {
            // The holder is created before the branch, so it exists even when the proxy owns the
            // object and the holder stays unassigned.
            m_wpRefObject = new Autodesk.Revit.FamilyPointLocationHolder();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }
    }

    internal partial class ColumnAttachmentProxy
    {
        /// <summary>
        /// No base constructor is named, so the base's parameterless one runs; depending on owned,
        /// the pointer goes to only one of m_pOwnedObject and the weak holder.
        /// </summary>
        internal unsafe ColumnAttachmentProxy(global::ColumnAttachment* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.WeakPointerHolder();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class StructuralInstanceUsageFilterProxy
    {
        /// <summary>
        /// Both structural filters here go through the ElementSlowFilter base, like
        /// FamilyInstanceFilterProxy.
        /// </summary>
        internal unsafe StructuralInstanceUsageFilterProxy(global::StructuralInstanceUsageFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned) { }
    }

    internal partial class StructuralMaterialTypeFilterProxy
    {
        internal unsafe StructuralMaterialTypeFilterProxy(global::StructuralMaterialTypeFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned) { }
    }
}
