/*
 * Converts values between Revit proxy objects on the managed side and native records reached
 * through raw pointers, with one small static method per type and direction. FromNative methods
 * read from a native pointer and assign their ref parameter; ToNative methods read the ref
 * parameter and write to, or hand off to, a native location, passing convParam on wherever a
 * helper is called. Enums and ints are copied directly as 32-bit values, while objects, lists and
 * sets go to helper methods of Module1; the list and set helpers also receive a default tag value.
 * The IsNullHandle methods report whether the first 64-bit slot of a native handle is zero, and
 * several of them take the same handle types that FromNative converters here accept. This code
 * keeps no fields of its own, so each call depends only on its arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable CS1591


internal partial class Module1
{
    /// <summary>
    /// Entry point in the RevitNative library, called with the Cdecl convention. SetLastError makes
    /// the marshaler record the native error code so Marshal.GetLastWin32Error can read it after
    /// the call, and SuppressUnmanagedCodeSecurity drops the per-call security stack walk where
    /// that check applies. It returns a raw char pointer for the AString it is given, which
    /// ConvertNativeStringFromNative turns into a managed string.
    /// </summary>
    [DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* ReadNativeString(AString* /* in */ p0);

    /// <summary>
    /// Builds a new ElementIdProxy from the ElementId found at nativeObj. The pointer is
    /// dereferenced at once with no null check, so it must point at a valid ElementId.
    /// </summary>
    internal static unsafe void ConvertElementIdFromNative(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// The ISet and ICollection forms share the same native record type and the same helper, NativeToElementIdSet.
    /// Only the declared managed type differs, so a change to one must be matched in the other.
    /// </summary>
    internal static unsafe void ConvertElementIdSetFromNative(ImplRecord073* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        // h is never given anything beyond its default value, so all it adds to the call is its
        // type. Every set conversion here passes _api_proxytype_tag_set, while list conversions
        // pass _arr, _ownerarr or _ownerarrref, and single owned objects pass _owner.
        _api_proxytype_tag_set h = default;
        NativeToElementIdSet(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// True when the first eight bytes at x, read as a long, are zero. x must point to readable
    /// memory, since it is dereferenced before any test. MarshalAs U1 marshals the returned bool as
    /// a single byte, 1 or 0. NativeBlock124 is also the input type of ConvertReferenceFromNative,
    /// so this test applies to the handles that method reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleOy(NativeBlock124* x, void* __unnamed001)
    {
        // The ternary-then-compare form reduces to the plain test value == 0. For example, a slot
        // holding 0 gives 1, and 1 != 0 is true; a slot holding 5 gives 0, which is false.
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    /// <summary>
    /// Object conversions to native take a pointer to a pointer, so the helper gets the location
    /// where a native DBView pointer belongs rather than a DBView in place. managedObj is passed on
    /// without ref, so the helper cannot replace the caller's proxy reference.
    /// </summary>
    internal static unsafe void ConvertViewToNative(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeView(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same shape as the View case: the ArcProxy is handed on with the address of a GArc pointer
    /// slot and the caller's convParam.
    /// </summary>
    internal static unsafe void ConvertArcToNative(ref Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeArc(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Uses the ownerarrref tag and the NativeReferenceList type, while
    /// ConvertReferenceListFromNative reads a NativeReferenceListHandle with the ownerarr tag. The
    /// two directions therefore work on different native types, and a change to one does not carry
    /// over to the other. managedObj goes by ref, so the helper may replace the caller's list
    /// reference.
    /// </summary>
    internal static unsafe void ConvertReferenceListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, NativeReferenceList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_ownerarrref h = default;
        ManagedToNativeReferenceList(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// DimensionTypeProxy maps to the native DimensionStyle type in this direction.
    /// </summary>
    internal static unsafe void ConvertDimensionTypeToNative(ref Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeDimensionType(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads from an AngularDim pointer that is only read; the helper fills managedObj through ref,
    /// so whatever the caller held before is replaced.
    /// </summary>
    internal static unsafe void ConvertAngularDimensionFromNative(AngularDim* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionProxy managedObj)
    {
        NativeToAngularDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same first-slot zero test as IsNullHandleOy, applied to a NativeAngularOptions record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBtu(NativeAngularOptions* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    internal static unsafe void ConvertElementToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeElement(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// List converters from native pass managedObj by ref together with the tag, so the helper sets
    /// the caller's list variable itself rather than adding to an existing list here.
    /// </summary>
    internal static unsafe void ConvertXyzListFromNative(NativeBlock63* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToXYZList(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Unlike most object conversions to native, the target is a single pointer, XYZUtils.XYZ*,
    /// meaning storage for the point itself rather than a slot for a pointer to it.
    /// </summary>
    internal static unsafe void ConvertXyzToNative(ref Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeXYZ(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertArcLengthDimensionFromNative(ArcLengthDim* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy managedObj)
    {
        NativeToArcLengthDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero test on the first slot of a NativeArcLengthOptions record, the same rule as the other
    /// IsNullHandle methods.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBtx(NativeArcLengthOptions* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// NativeAreaBoundaryLineHandle is also the input of
    /// ConvertAreaBasedLoadBoundaryLineDataFromNative, so this reports whether that handle's first
    /// slot is empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBty(NativeAreaBoundaryLineHandle* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    internal static unsafe void ConvertBasePointFromNative(BasePoint* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.BasePointProxy managedObj)
    {
        NativeToBasePoint(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertBasicLossFactorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeBasicLossFactor(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero test on the first slot of a CurveLoopPointerSlot; a zero slot gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBuf(CurveLoopPointerSlot* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    /// <summary>
    /// Shares the ownerarrref tag with ConvertReferenceListToNative; these are the only two
    /// conversions here that pass that tag.
    /// </summary>
    internal static unsafe void ConvertCurveLoopListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj, NativeCurveLoopList2* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_ownerarrref h = default;
        ManagedToNativeCurveLoopList(ref managedObj, nativeObj, convParam, h);
    }

    internal static unsafe void ConvertSketchPlaneToNative(ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeSketchPlane(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertNativeStringFromNative(AString* /* in */ nativeObj, ref string managedObj)
    {
        // ReadNativeString yields a pointer to the characters of the AString. new string(char*)
        // copies them up to the first zero character, so the managed string no longer depends on
        // the native buffer after this line. A null pointer gives an empty string rather than
        // null.
        managedObj = new string(ReadNativeString(nativeObj));
    }

    /// <summary>
    /// Enum conversions from native read the value as a 32-bit int and cast it to the proxy enum,
    /// so the two enums must share numeric values. No range check is made: a native 7 becomes
    /// (BrowserOrganizationTypeProxy)7 even if no member has that value.
    /// </summary>
    internal static unsafe void ConvertBrowserOrganizationTypeFromNative(BrowserOrganizationType.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.BrowserOrganizationTypeProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertSortingOrderFromNative(SortingOrder.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.SortingOrderProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SortingOrderProxy)(*((int*)(nativeObj)));
    }
    internal static unsafe void ConvertFolderItemInfoListFromNative(NativeBlock01* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FolderItemInfoProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToFolderItemInfoList(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// The helper fills managedObj through ref from a BrowserOrganization pointer that is only
    /// read.
    /// </summary>
    internal static unsafe void ConvertBrowserOrganizationFromNative(BrowserOrganization* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy managedObj)
    {
        NativeToBrowserOrganization(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes into an AString the caller supplies, not into a pointer slot;
    /// ConvertNativeStringFromNative is the reverse path.
    /// </summary>
    internal static unsafe void ConvertStringToNative(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeString(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// BuildingOperatingDayScheduleProxy maps to HVACLoadScheduleElem in both directions; the
    /// reverse is ConvertOperatingDayScheduleFromNative, which takes a single pointer rather than a
    /// pointer slot.
    /// </summary>
    internal static unsafe void ConvertOperatingDayScheduleToNative(ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeBuildingOperatingDaySchedule(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertOperatingYearScheduleFromNative(BuildingOperatingYearSchedule* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy managedObj)
    {
        NativeToBuildingOperatingYearSchedule(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertDateTimeToNative(ref System.DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // DateTime is a value type, so h is a copy of the caller's value, and managedObj itself
        // stays as it was whatever the helper does with h.
        System.DateTime h = managedObj;
        ManagedToNativeDateTime(h, nativeObj, convParam);
    }

    internal static unsafe void ConvertOperatingDayScheduleFromNative(HVACLoadScheduleElem* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj)
    {
        NativeToBuildingOperatingDaySchedule(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Enum conversions to native store the proxy value as a 32-bit int at nativeObj. For example,
    /// a proxy value of 2 is written as the int 2. The write happens in place, so nothing is
    /// allocated and nativeObj must point at writable storage of at least four bytes.
    /// </summary>
    internal static unsafe void ConvertCurveElementTypeToNative(ref Autodesk.Revit.Proxy.DB.CurveElementTypeProxy managedObj, CurveElementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    /// <summary>
    /// Inverse of the write above: the same 32-bit slot is read back and cast, so a value written
    /// and then read through this pair comes back unchanged.
    /// </summary>
    internal static unsafe void ConvertCurveElementTypeFromNative(CurveElementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.CurveElementTypeProxy)(*((int*)(nativeObj)));
    }
    internal static unsafe void ConvertCircleLightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeCircleLightShape(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertColorFillLegendFromNative(ColorFillLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillLegendProxy managedObj)
    {
        NativeToColorFillLegend(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Pairs with ConvertDoubleListToNative below; both use LinkedHandle and the arr tag, so a list
    /// of doubles goes out and comes back through one native type.
    /// </summary>
    internal static unsafe void ConvertDoubleListFromNative(LinkedHandle* nativeObj, ref System.Collections.Generic.IList<double> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToDoubleList(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertDoubleListToNative(ref System.Collections.Generic.IList<double> managedObj, LinkedHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ManagedToNativeDoubleList(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Native SystemClassification values map to MEPSystemClassificationProxy by number alone,
    /// under the same int cast and with no range check.
    /// </summary>
    internal static unsafe void ConvertSystemClassificationFromNative(SystemClassification.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertSystemClassificationToNative(ref Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, SystemClassification.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    internal static unsafe void ConvertConnectorElementFromNative(ConnectorElem* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj)
    {
        NativeToConnectorElement(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertConnectorElementToNative(ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeConnectorElement(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Like the duct system type, connector profile type and electrical system type writers below,
    /// this stores the proxy value as a 32-bit int at nativeObj.
    /// </summary>
    internal static unsafe void ConvertPipeSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipeSystemTypeProxy managedObj, PipeSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    /// <summary>
    /// A ReferenceProxy becomes a native Pick through ManagedToNativeReference, whereas
    /// ConvertReferenceFromNative reads a NativeBlock124, so the two directions of Reference use
    /// different native types.
    /// </summary>
    internal static unsafe void ConvertPickToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeReference(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertEdgeToNative(ref Autodesk.Revit.Proxy.DB.EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeEdge(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertDuctSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Mechanical.DuctSystemTypeProxy managedObj, DuctSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertConnectorProfileTypeToNative(ref Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy managedObj, ConnectorProfileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertElectricalSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemTypeProxy managedObj, ElectricalSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    /// <summary>
    /// InternalOriginProxy is read from a CoordinateSystemDisplayElem, which is only read here; the
    /// helper assigns managedObj through ref.
    /// </summary>
    internal static unsafe void ConvertInternalOriginFromNative(CoordinateSystemDisplayElem* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.InternalOriginProxy managedObj)
    {
        NativeToInternalOrigin(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertCurveElementToNative(ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeCurveElement(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertCurveProjectionTypeFromNative(CurveProjectionType.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertCurveProjectionTypeToNative(ref Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy managedObj, CurveProjectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    /// <summary>
    /// Pairs with ConvertElementIdListFromNative; both use NativeElementIdList and the arr tag. The
    /// IList forms take this path, while the ISet and ICollection forms go through ImplRecord073
    /// with the set tag.
    /// </summary>
    internal static unsafe void ConvertElementIdListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, NativeElementIdList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ManagedToNativeElementIdList(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Passes the owner tag. IsNullHandleOy takes the same NativeBlock124 type, so the handle's
    /// first slot can be tested before converting.
    /// </summary>
    internal static unsafe void ConvertReferenceFromNative(NativeBlock124* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj)
    {
        _api_proxytype_tag_owner h = default;
        NativeToReference(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertReferenceListFromNative(NativeReferenceListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h = default;
        NativeToReferenceList(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertReferencePointToNative(ref Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeReferencePoint(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertElementIdListFromNative(NativeElementIdList* /* in */ nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToElementIdList(nativeObj, ref managedObj, h);
    }
    /// <summary>
    /// Reverse of ConvertCurveElementToNative; both directions use the CurveElem type, one as a
    /// pointer slot and this one as a pointer that is only read.
    /// </summary>
    internal static unsafe void ConvertCurveElementFromNative(CurveElem* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj)
    {
        NativeToCurveElement(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero test on the first slot of a CurveHandle, the same rule as IsNullHandleOy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleGq(CurveHandle* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// The to-native counterpart, ConvertElementIdCollectionToNative, also uses ImplRecord073 and
    /// the set tag, so ICollection values go out and come back through one native record type.
    /// </summary>
    internal static unsafe void ConvertElementIdCollectionFromNative(ImplRecord073* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_set h = default;
        NativeToElementIdSet(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Plain copy of the int into caller storage; ConvertIntFromNative is its exact inverse, so a
    /// value round-trips unchanged.
    /// </summary>
    internal static unsafe void ConvertIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*nativeObj) = managedObj;
    }

    internal static unsafe void ConvertCurveToNative(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeCurve(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The list is handed to omq by ref, along with convParam and the arr tag, into a
    /// NativeBlock05; this is the same argument pattern the named list helpers use.
    /// </summary>
    internal static unsafe void ConvertCurveListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, NativeBlock05* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        omq(ref managedObj, nativeObj, convParam, h);
    }

    internal static unsafe void ConvertCurveElementListFromNative(NativeCurveElementList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveElementProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToCurveElementList(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// The input type matches IsNullHandleBty, which tests this handle's first slot; the helper is
    /// called with the owner tag.
    /// </summary>
    internal static unsafe void ConvertAreaBasedLoadBoundaryLineDataFromNative(NativeAreaBoundaryLineHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy managedObj)
    {
        _api_proxytype_tag_owner h = default;
        AreaBasedLoadBoundaryLineDataFromNative(nativeObj, ref managedObj, h);
    }
    /// <summary>
    /// Reverse of ConvertStorageTypeToNative further down; together they keep StorageTypeProxy and
    /// the native enum on the same numbers.
    /// </summary>
    internal static unsafe void ConvertStorageTypeFromNative(StorageType.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.StorageTypeProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertHorizontalAlignmentStyleFromNative(HorizontalAlignmentStyle.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertVerticalAlignmentStyleFromNative(VerticalAlignmentStyle.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy)(*((int*)(nativeObj)));
    }

    /// <summary>
    /// Guid is a value type, so the helper fills the caller's variable in place through ref.
    /// </summary>
    internal static unsafe void ConvertGuidFromNative(GUIDvalue* /* in */ nativeObj, ref System.Guid managedObj)
    {
        NativeToGuid(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The first pointer-sized slot decides the outcome. Zero yields a null interface reference,
    /// and any other value goes to NativeToCustomFieldProperties as a raw long. nativeObj itself must be non-null, since the
    /// slot is read before any check.
    /// </summary>
    internal static unsafe void ConvertCustomFieldPropertiesFromNative(NativeBlock046* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj)
    {
        long objVal = (*((long*)(nativeObj)));
        if ((objVal == 0 ? 1 : 0) != 0)
        {
            managedObj = default;
        }
        else
        {
            // objVal is passed as the long already read, so the slot is not read a second time.
            NativeToCustomFieldProperties(objVal, ref managedObj);
        }
    }

    /// <summary>
    /// Takes the interface type ICustomFieldPropertiesBase, the same type
    /// ConvertCustomFieldPropertiesFromNative produces, and a pointer slot for the native
    /// ICustomFieldProperties.
    /// </summary>
    internal static unsafe void ConvertCustomFieldPropertiesToNative(ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeCustomFieldProperties(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertForgeTypeIdFromNative(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
    {
        NativeToForgeTypeId(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero test on the first slot of a CustomFieldDataHolder.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBuz(CustomFieldDataHolder* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Zero test on the first slot of a CustomFieldOneRowDataHandle; true when those eight bytes
    /// are all zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBva(CustomFieldOneRowDataHandle* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    /// <summary>
    /// Same first-slot test, on a NativeBlock015.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleHa(NativeBlock015* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Same first-slot test, on a NativeHandleBus.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBus(NativeHandleBus* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Counterpart of ConvertStorageTypeFromNative: the proxy value is stored as a 32-bit int, so a
    /// value read by that method and written back here is unchanged.
    /// </summary>
    internal static unsafe void ConvertStorageTypeToNative(ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertHorizontalAlignmentStyleToNative(ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertVerticalAlignmentStyleToNative(ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertForgeTypeIdToNative(ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeForgeTypeId(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Both directions of ForgeTypeId lists use NativeBlock02 with the arr tag; this direction goes
    /// through ManagedToNativeForgeTypeIdList.
    /// </summary>
    internal static unsafe void ConvertForgeTypeIdListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj, NativeBlock02* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ManagedToNativeForgeTypeIdList(ref managedObj, nativeObj, convParam, h);
    }
    /// <summary>
    /// Reverse of ConvertForgeTypeIdListToNative on the same NativeBlock02 type, with the list
    /// built by onb and assigned to the caller through ref.
    /// </summary>
    internal static unsafe void ConvertForgeTypeIdListFromNative(NativeBlock02* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        onb(nativeObj, ref managedObj, h);
    }
    internal static unsafe void ConvertIntFromNative(int* nativeObj, ref int managedObj)
    {
        managedObj = (*nativeObj);
    }

    /// <summary>
    /// CustomFieldValueComputaionResult values cross as 32-bit ints in both directions, with no
    /// check that a value names a member.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueResultFromNative(CustomFieldValueComputaionResult.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertCustomFieldValueResultToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy managedObj, CustomFieldValueComputaionResult.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    /// <summary>
    /// Uses the ownerarr tag and hands the work to pko, the same tag the reference and geometry
    /// object lists use when read from native.
    /// </summary>
    internal static unsafe void ConvertScheduleItemListFromNative(NativeScheduleItemList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleItemProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h = default;
        pko(nativeObj, ref managedObj, h);
    }
    /// <summary>
    /// Writes with the arr tag into a NativeBlock08, while the reverse reads a
    /// NativeGeometryObjectListHandle with the ownerarr tag, so the native types differ by
    /// direction.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, NativeBlock08* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ManagedToNativeGeometryObjectList(ref managedObj, nativeObj, convParam, h);
    }

    internal static unsafe void ConvertGeometryObjectListFromNative(NativeGeometryObjectListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h = default;
        NativeToGeometryObjectList(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertCustomInitialColorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeCustomInitialColor(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// NativeHandleAcq is also what ConvertBoundingBoxFromNative reads, so this zero test applies
    /// to that handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleAcq(NativeHandleAcq* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// RenderingSettingsProxy maps to GRenderSettings in both directions; the write goes through
    /// RenderSettingsToNative.
    /// </summary>
    internal static unsafe void ConvertRenderingSettingsFromNative(GRenderSettings* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj)
    {
        NativeToRenderingSettings(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertRenderingSettingsToNative(ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        RenderSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertView3DFromNative(DBView3d* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.View3DProxy managedObj)
    {
        NativeToView3D(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertViewOrientation3DFromNative(ViewOrientation3D* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj)
    {
        NativeToViewOrientation3D(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Counterpart of ConvertViewOrientation3DFromNative; this direction takes a ViewOrientation3D
    /// pointer slot rather than a pointer that is only read.
    /// </summary>
    internal static unsafe void ConvertViewOrientation3DToNative(ref Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ViewOrientation3DToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Goes to a BoundedSpace pointer slot, while ConvertBoundingBoxFromNative reads a
    /// NativeHandleAcq with the owner tag, so the two directions use different native types.
    /// </summary>
    internal static unsafe void ConvertBoundingBoxToNative(ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        BoundedSpaceToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertBoundingBoxFromNative(NativeHandleAcq* nativeObj, ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj)
    {
        _api_proxytype_tag_owner h = default;
        NativeToBoundingBoxXYZ(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertViewDraftingFromNative(DBViewAnonDrafting* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewDraftingProxy managedObj)
    {
        NativeToViewDrafting(nativeObj, ref managedObj);
    }

    /// <summary>
    /// managedObj goes by ref, so the helper may replace the caller's collection reference as well
    /// as read it.
    /// </summary>
    internal static unsafe void ConvertElementIdCollectionToNative(ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, ImplRecord073* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_set h = default;
        ManagedToNativeElementIdCollection(ref managedObj, nativeObj, convParam, h);
    }
    internal static unsafe void ConvertViewSheetFromNative(DBViewDrafting* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSheetProxy managedObj)
    {
        NativeToViewSheet(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertViewportToNative(ref Autodesk.Revit.Proxy.DB.ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ViewportToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// SheetDuplicateOptionProxy is stored as a 32-bit int, like the other enum writers.
    /// </summary>
    internal static unsafe void ConvertSheetDuplicateOptionToNative(ref Autodesk.Revit.Proxy.DB.SheetDuplicateOptionProxy managedObj, SheetDuplicateOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }
    internal static unsafe void ConvertViewPlanFromNative(DBViewPlan* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewPlanProxy managedObj)
    {
        NativeToViewPlan(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertPlanViewRangeFromNative(PlanViewRange* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj)
    {
        NativeToPlanViewRange(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Counterpart of ConvertPlanViewRangeFromNative, writing through a PlanViewRange pointer slot.
    /// </summary>
    internal static unsafe void ConvertPlanViewRangeToNative(ref Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        PlanViewRangeToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertPlanViewRangeErrorListFromNative(NativeBlock69* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.PlanViewRangeErrorProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        NativeToPlanViewRangeErrorList(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Underlay orientation round-trips through this pair unchanged, since both sides read or write
    /// the same int.
    /// </summary>
    internal static unsafe void ConvertUnderlayOrientationFromNative(UnderlayOrientation.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertUnderlayOrientationToNative(ref Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy managedObj, UnderlayOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertImageTypeOptionsToNative(ref Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ImageTypeOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertImageViewFromNative(DBViewRendering* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ImageViewProxy managedObj)
    {
        NativeToImageView(nativeObj, ref managedObj);
    }

    /// <summary>
    /// ScheduleHeightsHandle is also the input of ConvertScheduleHeightsOnSheetFromNative, so this
    /// reports whether that handle's first slot is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBvi(ScheduleHeightsHandle* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    /// <summary>
    /// Unlike most object readers here, this one checks the pointer itself. A null ScheduleSchema
    /// yields default, and any other pointer is passed straight to the ScheduleDefinitionProxy
    /// constructor together with false.
    /// </summary>
    internal static unsafe void ConvertScheduleDefinitionFromNative(ScheduleSchema* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = default;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertRowHeightOverrideOptionsFromNative(RowHeightOverrideOptions.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy)(*((int*)(nativeObj)));
    }

    internal static unsafe void ConvertRowHeightOverrideOptionsToNative(ref Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy managedObj, RowHeightOverrideOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    internal static unsafe void ConvertViewScheduleFromNative(DBViewSchedule* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewScheduleProxy managedObj)
    {
        NativeToViewSchedule(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Reads with the owner tag; IsNullHandleBvi tests the same ScheduleHeightsHandle type.
    /// </summary>
    internal static unsafe void ConvertScheduleHeightsOnSheetFromNative(ScheduleHeightsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj)
    {
        _api_proxytype_tag_owner h = default;
        ScheduleHeightsOnSheetFromNative(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertStripedRowPatternToNative(ref Autodesk.Revit.Proxy.DB.StripedRowPatternProxy managedObj, StripedRowPattern.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    /// <summary>
    /// The 32 bits are read as an int and cast to uint, which in an unchecked context keeps the bit
    /// pattern: an int of -1 becomes 4294967295, so the native value reaches ColorProxy bit for
    /// bit.
    /// </summary>
    internal static unsafe void ConvertColorFromNative(uint* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy((uint)(*((int*)(nativeObj))));
    }

    /// <summary>
    /// Writes through AColorToNative into a uint the caller owns, not into a pointer slot, matching
    /// the single uint pointer the reverse direction reads.
    /// </summary>
    internal static unsafe void ConvertColorToNative(ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        AColorToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ConvertViewScheduleExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ViewScheduleExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertTableDataFromNative(TableData* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.TableDataProxy managedObj)
    {
        NativeToTableData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertViewSectionFromNative(DBViewSection* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSectionProxy managedObj)
    {
        NativeToViewSection(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertViewFromNative(DBView* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj)
    {
        NativeToView(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Zero test on the first slot of a NativeBlock074.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandleBvo(NativeBlock074* x, void* __unnamed001)
    {
        return ((*((long*)(x)) == 0 ? 1 : 0) != 0);
    }
    /// <summary>
    /// DatumEndsProxy is stored as a 32-bit int, the same in-place write as the other enum writers.
    /// </summary>
    internal static unsafe void ConvertDatumEndsToNative(ref Autodesk.Revit.Proxy.DB.DatumEndsProxy managedObj, DatumEnds.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        (*((int*)(nativeObj))) = (int)(managedObj);
    }

    /// <summary>
    /// DatumExtentType is read as a 32-bit int and cast, with no range check on the value.
    /// </summary>
    internal static unsafe void ConvertDatumExtentTypeFromNative(DatumExtentType.Enum* /* in */ nativeObj, ref Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy)(*((int*)(nativeObj)));
    }
}
