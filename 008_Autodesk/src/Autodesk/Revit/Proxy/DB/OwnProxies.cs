// Proxies of this part that no file holds: own-or-borrow a native object through the core base.
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// The interface a family-load options object presents to the load bridge.
    /// </summary>
    internal interface IFamilyLoadOptionsBase : ProxyInterfaceBase
    {
    }

    internal partial class ElementQuickFilterProxy : APIObjectProxy
    {
        /// <summary>
        /// The structural-type and family-symbol filter proxies hand their pointers to this type's
        /// base as ElementQuickFilter pointers; the address itself reaches APIObjectProxy as a
        /// 64-bit integer.
        /// </summary>
        internal unsafe ElementQuickFilterProxy(global::ElementQuickFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        /// <summary>
        /// Passes no ownership flag, so whether the filter is owned or borrowed is left to the
        /// base's one-argument constructor.
        /// </summary>
        internal unsafe ElementQuickFilterProxy(global::ElementQuickFilter* @object) : base((long)@object) { }
    }

    internal partial class MEPConnectorInfoProxy : APIObjectProxy
    {
        /// <summary>
        /// MEPFamilyConnectorInfoProxy calls this with a MEPFamilyConnectorDataModifier pointer
        /// cast to MEPConnectorInfo.
        /// </summary>
        internal unsafe MEPConnectorInfoProxy(global::MEPConnectorInfo* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
    }

    internal partial class FamilyThermalPropertiesProxy : APIObjectProxy
    {
        internal unsafe FamilyThermalPropertiesProxy(global::FamilyThermalProperties* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }

        /// <summary>
        /// getValidObject gives back the stored address untyped; the cast back is not checked and
        /// is right as long as the object came in through the constructor above.
        /// </summary>
        internal unsafe global::FamilyThermalProperties* getNativeObjectAsFamilyThermalProperties() { return (global::FamilyThermalProperties*)getValidObject(); }
    }

    internal partial class ProfileProxy : APIObjectProxy
    {
        /// <summary>
        /// The profile is backed by a GPolyCurve, the pointer ConvertProfileToProxy takes from
        /// DetachProfileCurve and hands over with owned set to true.
        /// </summary>
        internal unsafe ProfileProxy(global::GPolyCurve* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
    }

    internal partial class CurveArrArrayProxy : APIObjectProxy
    {
        internal unsafe CurveArrArrayProxy(global::CurveArrArray* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }

        /// <summary>
        /// This is the same unchecked cast as for the thermal properties, and it is valid for an
        /// object stored through the CurveArrArray constructor.
        /// </summary>
        internal unsafe global::CurveArrArray* getNativeObjectAsCurveArrArray() { return (global::CurveArrArray*)getValidObject(); }
    }

    internal partial class CategoryProxy : APIObjectProxy
    {
        internal unsafe CategoryProxy(global::Category* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }

        internal unsafe global::Category* getNativeObjectAsCategory() { return (global::Category*)getValidObject(); }
    }
}
