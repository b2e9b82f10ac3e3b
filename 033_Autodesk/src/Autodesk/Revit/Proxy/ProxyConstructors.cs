// The constructors this part's proxies are built with (own or borrow the native object).
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class CodeCheckingParameterServiceDataProxy
    {
        /// <summary>
        /// The base is not given the pointer. The handle is made first, then owned decides whether
        /// the pointer is kept as owned or only referenced through the handle. MarshalAs U1 carries
        /// owned as a single byte, as a native C++ bool is.
        /// </summary>
        internal unsafe CodeCheckingParameterServiceDataProxy(global::CodeCheckingParameterServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // Created on both paths, so m_wpRefObject is never null once the constructor returns,
            // even for an owned object where nothing is assigned into it.
            m_wpRefObject = new CodeCheckingParameterServiceHandle();
            // If owned is true, the pointer goes only into m_pOwnedObject. If it is false, the
            // pointer goes only into the handle through assign. There is no null check: a null
            // @object is stored or assigned as given.
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class ConnectionTypeChangedServiceDataProxy
    {
        /// <summary>
        /// Follows the same own-or-borrow steps as CodeCheckingParameterServiceDataProxy, with
        /// ConnectionTypeChangedServiceDataHandle as the handle.
        /// </summary>
        internal unsafe ConnectionTypeChangedServiceDataProxy(global::ConnectionTypeChangedServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // The handle type must accept assign of a ConnectionTypeChangedServiceData pointer.
            // Using another proxy's handle type here would break the borrowed branch.
            m_wpRefObject = new global::Autodesk.Revit.ConnectionTypeChangedServiceDataHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class ExtElemChangeBeamSectionRegistryProxy
    {
        /// <summary>
        /// Same steps for the beam-section registry: the handle is built before the branch, then
        /// the pointer is either owned or referenced.
        /// </summary>
        internal unsafe ExtElemChangeBeamSectionRegistryProxy(global::ExtElemChangeBeamSectionRegistry* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new global::Autodesk.Revit.ExtElemChangeBeamSectionRegistryHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class HoleDefinitionServiceDataProxy
    {
        /// <summary>
        /// Same own-or-borrow pattern, with HoleDefinitionServiceDataHandle holding the borrowed
        /// pointer.
        /// </summary>
        internal unsafe HoleDefinitionServiceDataProxy(global::HoleDefinitionServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new global::Autodesk.Revit.HoleDefinitionServiceDataHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class ModifyConnectionParametersServiceDataProxy
    {
        /// <summary>
        /// Same pattern, but the handle is ModifyConnectionParametersWeakHandle. Only the borrowed
        /// branch passes the pointer to it.
        /// </summary>
        internal unsafe ModifyConnectionParametersServiceDataProxy(global::ModifyConnectionParametersServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.ModifyConnectionParametersWeakHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class ModifyConnectionRangesServiceDataProxy
    {
        /// <summary>
        /// Same pattern, with ModifyConnectionRangesWeakHandle as the handle for a borrowed
        /// pointer.
        /// </summary>
        internal unsafe ModifyConnectionRangesServiceDataProxy(global::ModifyConnectionRangesServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.ModifyConnectionRangesWeakHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralConnectionTypeInfoDataProxy
    {
        /// <summary>
        /// Same pattern, with StructuralConnectionTypeInfoHandle created unconditionally.
        /// </summary>
        internal unsafe StructuralConnectionTypeInfoDataProxy(global::StructuralConnectionTypeInfoData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new StructuralConnectionTypeInfoHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralConnectionsProviderDataProxy
    {
        /// <summary>
        /// Same pattern, with StructuralConnectionsProviderDataWeakHandle as the handle.
        /// </summary>
        internal unsafe StructuralConnectionsProviderDataProxy(global::StructuralConnectionsProviderData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.StructuralConnectionsProviderDataWeakHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralConnectionsProviderRegistryProxy
    {
        /// <summary>
        /// Same pattern for the provider registry. An owned registry pointer lives only in
        /// m_pOwnedObject.
        /// </summary>
        internal unsafe StructuralConnectionsProviderRegistryProxy(global::StructuralConnectionsProviderRegistry* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.StructuralConnectionsProviderRegistryHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralSectionsServiceDataProxy
    {
        /// <summary>
        /// Same pattern, with StructuralSectionsServiceHandle as the handle.
        /// </summary>
        internal unsafe StructuralSectionsServiceDataProxy(global::StructuralSectionsServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.StructuralSectionsServiceHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralConnectionApprovalTypeProxy
    {
        /// <summary>
        /// No handle is made here. The pointer is cast to ElementType* and owned is passed to the
        /// base, which holds it. A C# pointer cast keeps the address unchanged, so this relies on
        /// the ElementType part sitting at the start of the object.
        /// </summary>
        internal unsafe StructuralConnectionApprovalTypeProxy(global::StructuralConnectionApprovalType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }
    }

    internal partial class StructuralConnectionSettingsProxy
    {
        /// <summary>
        /// Passes the same address as Element* along with owned. The base constructor decides what
        /// owned means for this proxy.
        /// </summary>
        internal unsafe StructuralConnectionSettingsProxy(global::StructuralConnectionSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }

    internal partial class StructuralConnectionTypeProxy
    {
        /// <summary>
        /// Same upcast-and-forward as StructuralConnectionApprovalTypeProxy, through ElementType*.
        /// </summary>
        internal unsafe StructuralConnectionTypeProxy(global::StructuralConnectionType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }
    }

    internal partial class StructuralSettingsProxy
    {
        /// <summary>
        /// Forwards the pointer as Element* together with owned. This proxy adds no state of its
        /// own.
        /// </summary>
        internal unsafe StructuralSettingsProxy(global::StructuralSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }

    internal partial class StructuralConnectionHandlerProxy
    {
        /// <summary>
        /// Forwards the pointer as Element*. The address is not adjusted, only its static type.
        /// </summary>
        internal unsafe StructuralConnectionHandlerProxy(global::StructuralConnectionHandler* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }

    internal partial class StructuralConnectionHandlerTypeProxy
    {
        /// <summary>
        /// Forwards the pointer as ElementType* with owned unchanged.
        /// </summary>
        internal unsafe StructuralConnectionHandlerTypeProxy(global::StructuralConnectionHandlerType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }
    }

    internal partial class HubProxy
    {
        /// <summary>
        /// Forwards a Hub pointer as Element* to the element proxy base.
        /// </summary>
        internal unsafe HubProxy(global::Hub* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Steel
{
    internal partial class FramingProfileServiceDataProxy
    {
        /// <summary>
        /// Handle-based own-or-borrow, as in the structure service-data proxies, using
        /// FramingProfileServiceDataHandle.
        /// </summary>
        internal unsafe FramingProfileServiceDataProxy(global::FramingProfileServiceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new global::Autodesk.Revit.FramingProfileServiceDataHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class SteelElementPropertiesProxy
    {
        /// <summary>
        /// Takes a SteelElementCell pointer and gives the base 0L instead of it. Ownership is then
        /// decided here: the SteelElementHandle is always created, and the pointer goes to
        /// m_pOwnedObject or into that handle.
        /// </summary>
        internal unsafe SteelElementPropertiesProxy(global::SteelElementCell* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base(0L)
        {
            // Built before the branch, so it exists even when the cell is owned and the handle is
            // never assigned.
            m_wpRefObject = new Autodesk.Revit.SteelElementHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class SteelProxyElementProxy
    {
        /// <summary>
        /// Forwards the pointer as Element* with owned. Steel proxy elements use the same element
        /// base as the structure proxies.
        /// </summary>
        internal unsafe SteelProxyElementProxy(global::SteelProxyElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal partial class StructuralElementDefinitionDataProxy
    {
        internal unsafe StructuralElementDefinitionDataProxy(global::StructuralElementDefinitionData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.StructuralElementDefinitionHandle();
            if (owned)
                m_pOwnedObject = @object;
            else
                m_wpRefObject.assign(@object);
        }
    }

    internal partial class StructuralSectionRectangularProxy
    {
        /// <summary>
        /// Forwards to the StructuralSection base with the pointer cast to StructuralSection*. The
        /// address is unchanged, so the section base part must start at the same address.
        /// </summary>
        internal unsafe StructuralSectionRectangularProxy(global::StructuralSectionRectangular* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }

        /// <summary>
        /// This overload always borrows, because it passes false for owned. For example, new
        /// StructuralSectionRectangularProxy(p) behaves as StructuralSectionRectangularProxy(p,
        /// false).
        /// </summary>
        internal unsafe StructuralSectionRectangularProxy(global::StructuralSectionRectangular* @object)
            : base((global::StructuralSection*)@object, false)
        {
        }
    }

    internal partial class StructuralSectionRoundProxy
    {
        /// <summary>
        /// Same as the rectangular proxy: the pointer is cast to StructuralSection* and owned is
        /// passed through.
        /// </summary>
        internal unsafe StructuralSectionRoundProxy(global::StructuralSectionRound* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::StructuralSection*)@object, owned)
        {
        }

        /// <summary>
        /// The one-argument form passes false, so the proxy never treats the round section as
        /// owned.
        /// </summary>
        internal unsafe StructuralSectionRoundProxy(global::StructuralSectionRound* @object)
            : base((global::StructuralSection*)@object, false)
        {
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class BeamSystemProxy
    {
        /// <summary>
        /// Takes a JoistSystem pointer and forwards it as Element*. The Element part must start at
        /// the same address.
        /// </summary>
        internal unsafe BeamSystemProxy(global::JoistSystem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }
    }

    internal partial class BeamSystemTypeProxy
    {
        /// <summary>
        /// Takes a JoistSystemAttr pointer and forwards it as ElementType* with owned.
        /// </summary>
        internal unsafe BeamSystemTypeProxy(global::JoistSystemAttr* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }
    }

    internal partial class SpanDirectionSymbolProxy
    {
        /// <summary>
        /// Forwards to an IndependentTag-based base, casting the symbol pointer to IndependentTag*
        /// without adjusting the address.
        /// </summary>
        internal unsafe SpanDirectionSymbolProxy(global::SpanDirectionSymbol* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::IndependentTag*)@object, owned)
        {
        }
    }
}
