internal partial class Module1
{
    /// <summary>
    /// Declares the native entry point that ToManagedString uses. It is looked up by name in the
    /// RevitNative library and called with the cdecl convention. Because SetLastError is set, the
    /// runtime records the native last-error value after each call. SuppressUnmanagedCodeSecurity
    /// skips the per-call security stack walk of the interop layer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("RevitNative", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* GetStringBuffer(AString* p0);

    /// <summary>
    /// Converts an element proxy to native. The proxy arrives by ref but is forwarded by value.
    /// ManagedElementToNative therefore receives the address of the native Element pointer slot,
    /// but it cannot replace the caller's managed reference.
    /// </summary>
    internal unsafe static void ToNativeElement(ref global::Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedElementToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unlike the single-object forwarders, this passes the list on by ref. CurveArrayToNative
    /// works on the caller's own list variable, not on a copy of the reference.
    /// </summary>
    internal unsafe static void ToNativeCurveList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, NativeCurveArray* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The default-valued tag is never read for data; its type selects which generic overload
        // of CurveArrayToNative handles the list. Here it selects plain array semantics.
        _api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
        CurveArrayToNative(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// The target here is the address of an XYZ value itself, not of a pointer to one. XYZToNative
    /// therefore works with storage the caller has already supplied.
    /// </summary>
    internal unsafe static void ToNativeXYZ(ref global::Autodesk.Revit.Proxy.DB.XYZProxy managedObj, global::XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        XYZToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The element id goes to a plain ElementId slot, not a pointer-to-pointer. ElementIdToNative
    /// receives that slot's address together with the proxy, which is passed by value.
    /// </summary>
    internal unsafe static void ToNativeElementId(ref global::Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ElementIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native-to-managed helpers take the native pointer first and the proxy by ref second.
    /// This one hands the ref straight through, so CreateAreaReinforcementFromNative sets the
    /// caller's variable directly.
    /// </summary>
    internal unsafe static void ToManagedAreaReinforcement(AreaReinforcement* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy managedObj)
    {
        CreateAreaReinforcementFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Builds the managed element-id list from a MapHandle. ToNativeElementIdList uses the same
    /// MapHandle type for the opposite direction.
    /// </summary>
    internal unsafe static void ToManagedElementIdList(MapHandle* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        // The tag type picks the plain-array overload of CreateElementIdListFromNative for the element-id list.
        _api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
        CreateElementIdListFromNative(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// As with the other pointer-to-pointer targets, ManagedAreaReinforcementToNative receives the
    /// address of a native pointer slot, while the proxy is passed by value.
    /// </summary>
    internal unsafe static void ToNativeAreaReinforcement(ref global::Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy managedObj, AreaReinforcement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedAreaReinforcementToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Stores the enum as its 32-bit underlying integer through an int cast of the target pointer,
    /// so the native enum slot is treated as four bytes wide. For example, a proxy value whose
    /// underlying integer is 2 writes 2. Nothing checks the value against the defined members, so
    /// any integer the proxy holds is written unchanged.
    /// </summary>
    internal unsafe static void ToNativeAreaReinforcementLayerType(ref global::Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementLayerTypeProxy managedObj, AreaReinforcementLayerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Copies a 32-bit native integer into the caller's variable. The pointer is dereferenced
    /// without a check, so it must point at readable memory.
    /// </summary>
    internal unsafe static void ToManagedInt(int* nativeObj, ref int managedObj)
    {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// The inverse of ToManagedInt. The caller's int arrives by ref but is only read here.
    /// </summary>
    internal unsafe static void ToNativeInt(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Converts a native line handle to a LineProxy. This is the first of several readers that
    /// check the handle before building a proxy.
    /// </summary>
    internal unsafe static void ToManagedLine(LineHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LineProxy managedObj)
    {
        // The native handle's first 8 bytes hold the pointer it wraps; zero there means the handle
        // is empty, so the managed side gets null and CreateLineFromNative is never called with an empty handle.
        if (*(long*)nativeObj == 0L)
        {
            // Assigning null through the ref replaces whatever proxy the caller's variable held
            // before. An empty handle therefore never leaves an earlier LineProxy in place.
            managedObj = null;
        }
        else
        {
            CreateLineFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Writes the managed bool into the one-byte native slot that nativeObj addresses.
    /// </summary>
    internal unsafe static void ToNativeBool(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    internal unsafe static void ToManagedBool(bool* nativeObj, ref bool managedObj)
    {
        // The slot is read as a raw byte and compared with zero instead of being dereferenced as
        // bool. Any nonzero byte the native side stores, such as 0x02 or 0xFF, becomes a
        // normalised true, and only 0 gives false.
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Unlike the line, geometry and curve-loop readers, this has no empty-handle check.
    /// CreateTransformFromNative is called for every pointer passed in.
    /// </summary>
    internal unsafe static void ToManagedTransform(NativeTransform* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
    {
        CreateTransformFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedElementId(ElementId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        // Always creates a new ElementIdProxy from the value read at nativeObj. There is no null
        // check, so nativeObj must point at a valid ElementId. ReadElementId performs the same
        // conversion.
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    internal unsafe static void ToNativeView(ref global::Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Follows the same by-value forwarding as ToNativeElement, with a DBView pointer slot as
        // the target.
        ManagedViewToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedBendingDetailDisplayParametersOptions(BendingDetailDisplayParametersOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailDisplayParametersOptionsProxy managedObj)
    {
        // Reads the native enum as a 32-bit integer and casts it to the proxy enum. The cast does
        // not validate, so a native value with no matching proxy member keeps its raw number. For
        // example, native 7 becomes the proxy value whose underlying integer is 7.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailDisplayParametersOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// The inverse of the reader above. Because both sides move the same four-byte integer, a value
    /// read and written back comes out unchanged.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailDisplayParametersOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailDisplayParametersOptionsProxy managedObj, BendingDetailDisplayParametersOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailSegmentsRepresentation(BendingDetailSegmentsRepresentation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentsRepresentationProxy managedObj)
    {
        // Uses the same integer read-and-cast as the other bending-detail readers. Values are
        // matched only by number, not by name, so the proxy and native enums must share their
        // numbering.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentsRepresentationProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the proxy's underlying integer into the four-byte native slot, mirroring
    /// ToManagedBendingDetailSegmentsRepresentation.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailSegmentsRepresentation(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentsRepresentationProxy managedObj, BendingDetailSegmentsRepresentation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailFor3DShapesOptions(BendingDetailFor3DShapesOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailFor3DShapesOptionsProxy managedObj)
    {
        // The integer read from native passes straight into the proxy enum. An out-of-range native
        // number is neither rejected nor mapped to a default.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailFor3DShapesOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// The proxy value is cast to int and stored, so the native side receives exactly the number
    /// the proxy enum holds.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailFor3DShapesOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailFor3DShapesOptionsProxy managedObj, BendingDetailFor3DShapesOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailCustomFieldMultipleValuesIndicatorOptions(BendingDetailCustomFieldMultipleValuesIndicatorOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy managedObj)
    {
        // Reads the multiple-values indicator as a raw 32-bit integer. A native 0 becomes the
        // proxy value with underlying integer 0, whether or not a member is declared for it.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the indicator option back as its integer, four bytes wide, the same width the paired
    /// reader uses.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailCustomFieldMultipleValuesIndicatorOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy managedObj, BendingDetailCustomFieldMultipleValuesIndicatorOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailDimensionTextPosition(BendingDetailDimensionTextPosition.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailDimensionTextPositionProxy managedObj)
    {
        // Converts the dimension text position by integer cast only. No lookup table is involved,
        // so both enums must agree number for number.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailDimensionTextPositionProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// The reverse cast of ToManagedBendingDetailDimensionTextPosition. It overwrites all four
    /// bytes at the target address.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailDimensionTextPosition(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailDimensionTextPositionProxy managedObj, BendingDetailDimensionTextPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailSegmentLengthsDisplayOptions(BendingDetailSegmentLengthsDisplayOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentLengthsDisplayOptionsProxy managedObj)
    {
        // The segment-length display option is taken from native as an integer and cast, with the
        // same unchecked behaviour as the neighbouring readers.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentLengthsDisplayOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores the segment-length display option as its underlying integer.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailSegmentLengthsDisplayOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailSegmentLengthsDisplayOptionsProxy managedObj, BendingDetailSegmentLengthsDisplayOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailAngularDimensionsDisplayOptions(BendingDetailAngularDimensionsDisplayOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsDisplayOptionsProxy managedObj)
    {
        // Reads the angular-dimension display option through an int pointer. This relies on the
        // native enum occupying four bytes.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsDisplayOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the angular-dimension display option. It round-trips with the reader above because
    /// both use the same integer width.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailAngularDimensionsDisplayOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsDisplayOptionsProxy managedObj, BendingDetailAngularDimensionsDisplayOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailAngularDimensionsMeasurementOptions(BendingDetailAngularDimensionsMeasurementOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsMeasurementOptionsProxy managedObj)
    {
        // The measurement option crosses from native by integer value alone. For example, native 1
        // becomes the proxy value with underlying integer 1.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsMeasurementOptionsProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the measurement option's integer into the native enum slot.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailAngularDimensionsMeasurementOptions(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailAngularDimensionsMeasurementOptionsProxy managedObj, BendingDetailAngularDimensionsMeasurementOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBendingDetailBendDiameterDimensionType(BendingDetailBendDiameterDimensionType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailBendDiameterDimensionTypeProxy managedObj)
    {
        // Reads the bend-diameter dimension type by integer cast, like the other bending-detail
        // enums.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BendingDetailBendDiameterDimensionTypeProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the bend-diameter dimension type back as its 32-bit integer.
    /// </summary>
    internal unsafe static void ToNativeBendingDetailBendDiameterDimensionType(ref global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailBendDiameterDimensionTypeProxy managedObj, BendingDetailBendDiameterDimensionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// The parameter is an interface type, so any implementation of ICustomFieldPropertiesBase can
    /// be passed. CustomFieldPropertiesToNative receives the address of the native interface
    /// pointer.
    /// </summary>
    internal unsafe static void ToNativeCustomFieldProperties(ref global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        CustomFieldPropertiesToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeViewSchedule(ref global::Autodesk.Revit.Proxy.DB.ViewScheduleProxy managedObj, DBViewSchedule** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Works like ToNativeView, but with its own DBViewSchedule pointer slot and
        // ManagedViewScheduleToNative as the converter.
        ManagedViewScheduleToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedString(AString* nativeObj, ref string managedObj)
    {
        // GetStringBuffer returns a native char pointer for the AString. The string(char*)
        // constructor copies characters up to the first null character, so the managed string
        // holds its own characters, and text after an embedded null is not included.
        managedObj = new string(GetStringBuffer(nativeObj));
    }

    /// <summary>
    /// Reports a NativeLongSlot002 handle as empty exactly when its first 8 bytes are zero, the
    /// same test ToManagedGeometryObject applies to this handle type. The U1 attribute makes the
    /// bool result cross interop as a single byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyNativeLongSlot002(NativeLongSlot002* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    /// <summary>
    /// Applies the same first-8-bytes-zero emptiness test to NativeLongSlot034 handles, again
    /// returning a one-byte bool.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyNativeLongSlot034(NativeLongSlot034* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    /// <summary>
    /// Takes the same parameter types as ToNativeGeometryObjectByRef, but routes to
    /// ManagedGeometryObjectToNative instead of ToNativeGeometryObject.
    /// </summary>
    internal unsafe static void WriteGeometryObject(ref global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedGeometryObjectToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadOutline(Outline* nativeObj, ref global::Autodesk.Revit.Proxy.DB.OutlineProxy managedObj)
    {
        // There is no empty check here, so whatever Outline pointer arrives goes straight to
        // CreateOutlineFromNative.
        CreateOutlineFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The string is passed by value to StringToNative with an AString target. ToManagedString
    /// reverses the direction through GetStringBuffer.
    /// </summary>
    internal unsafe static void ToNativeString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        StringToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native colour is a 32-bit unsigned integer, so ManagedColorToNative receives the address
    /// of a uint rather than of a colour structure.
    /// </summary>
    internal unsafe static void ToNativeColor(ref global::Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedColorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Uses the same integer write as the other enum writers; for example, underlying integer 1
    /// writes 1 into the native slot.
    /// </summary>
    internal unsafe static void ToNativeHorizontalTextAlignment(ref global::Autodesk.Revit.Proxy.DB.HorizontalTextAlignmentProxy managedObj, HorizontalTextAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// The vertical alignment is stored the same way as the horizontal one, as a four-byte integer.
    /// </summary>
    internal unsafe static void ToNativeVerticalTextAlignment(ref global::Autodesk.Revit.Proxy.DB.VerticalTextAlignmentProxy managedObj, VerticalTextAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedGeometryObject(NativeLongSlot002* nativeObj, ref global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj)
    {
        // An all-zero first slot marks an empty geometry handle; it maps to null, and only a
        // populated handle reaches CreateGeometryObjectFromNative.
        if (*(long*)nativeObj == 0L)
        {
            // A null result overwrites any proxy the caller's variable held, so an empty geometry
            // handle always yields null rather than a leftover object.
            managedObj = null;
        }
        else
        {
            CreateGeometryObjectFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Despite taking the proxy by ref, this forwards it by value to ToNativeGeometryObject, so the
    /// caller's variable cannot be replaced by the conversion.
    /// </summary>
    internal unsafe static void ToNativeGeometryObjectByRef(ref global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeGeometryObject(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLine(ref global::Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The line proxy is converted through ManagedLineToNativeConst, with a GLine pointer slot
        // as the target.
        ManagedLineToNativeConst(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeTransform(ref global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Transform to native, forwarded by value. CreateTransformFromNative handles the opposite
        // direction.
        ManagedTransformToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeDimensionType(ref global::Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The managed DimensionTypeProxy maps onto the native DimensionStyle type, so the two
        // sides of this conversion carry different type names.
        ManagedDimensionStyleToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeGeometryObjectList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, BrushHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The owner-array-ref tag selects a different overload of GeometryObjectListToNative than the plain-array tag
        // would, so changing the tag type changes which conversion runs.
        _api_proxytype_tag_ownerarrref tag = default(_api_proxytype_tag_ownerarrref);
        GeometryObjectListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// The result arrives as an ISet, so the caller gets set semantics for element ids instead of
    /// the IList used by the other element-id list conversions here.
    /// </summary>
    internal unsafe static void ToManagedElementIdSet(crs_impl.AdaHandle* nativeObj, ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_set tag = default(_api_proxytype_tag_set);
        jzu(nativeObj, ref managedObj, tag);
    }

    internal unsafe static void ToNativeIndependentTag(ref global::Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj, IndependentTag** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Passes the tag proxy by value to IndependentTagToNative, with the address of a native
        // IndependentTag pointer as the target.
        IndependentTagToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadRebarCoverType(CoverType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy managedObj)
    {
        // Hands the native cover type straight to CreateRebarCoverTypeFromNative with no empty
        // check.
        CreateRebarCoverTypeFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadEndTreatmentType(EndTreatmentType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.EndTreatmentTypeProxy managedObj)
    {
        // Like ReadRebarCoverType, this passes the pointer through unchecked.
        CreateEndTreatmentTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A curve-loop handle counts as empty when its first 8 bytes are zero, which is the same test
    /// ToManagedCurveLoop makes before building a proxy.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyCurveLoopHandle(CurveLoopHandle* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    /// <summary>
    /// Fabric handles use the same emptiness rule; ToManagedFabricRoundingManager applies it inline
    /// to the same handle type.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyFabricHandle(FabricHandle* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    internal unsafe static void ToManagedFabricLapSplicePosition(FabricLapSplicePosition.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricLapSplicePositionProxy managedObj)
    {
        // Reads the lap splice position as a 32-bit integer and casts it without range checking.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.FabricLapSplicePositionProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the lap splice position as its underlying integer. Paired with the reader above, the
    /// number survives a round trip.
    /// </summary>
    internal unsafe static void ToNativeFabricLapSplicePosition(ref global::Autodesk.Revit.Proxy.DB.Structure.FabricLapSplicePositionProxy managedObj, FabricLapSplicePosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ReadFabricAreaType(FabricAreaType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricAreaTypeProxy managedObj)
    {
        // Converts a native fabric area type through CreateFabricAreaTypeFromNative, with no null
        // or empty test first.
        CreateFabricAreaTypeFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedFabricSheetAlignment(FabricSheetAlignment.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricSheetAlignmentProxy managedObj)
    {
        // The sheet alignment is matched between native and proxy by integer value only.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.FabricSheetAlignmentProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores the sheet alignment's integer into the four-byte native slot.
    /// </summary>
    internal unsafe static void ToNativeFabricSheetAlignment(ref global::Autodesk.Revit.Proxy.DB.Structure.FabricSheetAlignmentProxy managedObj, FabricSheetAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedFabricLocation(FabricLocation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricLocationProxy managedObj)
    {
        // Reads the fabric location by integer cast. For example, native 1 becomes the proxy value
        // whose underlying integer is 1.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.FabricLocationProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the fabric location back as its integer.
    /// </summary>
    internal unsafe static void ToNativeFabricLocation(ref global::Autodesk.Revit.Proxy.DB.Structure.FabricLocationProxy managedObj, FabricLocation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToNativeCurveLoopList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj, FabricHandle2* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The owner-array-ref tag selects the matching overload of CurveLoopListToNative for curve loops going to
        // native.
        _api_proxytype_tag_ownerarrref tag = default(_api_proxytype_tag_ownerarrref);
        CurveLoopListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    internal unsafe static void ReadFabricArea(FabricArea* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy managedObj)
    {
        // The fabric area reader does not test its pointer; FabricAreaToNative covers the reverse
        // direction.
        CreateFabricAreaFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The read direction uses the owner-array tag, while ToNativeCurveLoopList uses the
    /// owner-array-ref tag for the same element type. kad receives the ElementHandle, the caller's
    /// list by ref and this tag.
    /// </summary>
    internal unsafe static void ToManagedCurveLoopList(ElementHandle* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr tag = default(_api_proxytype_tag_ownerarr);
        kad(nativeObj, ref managedObj, tag);
    }

    internal unsafe static void ToNativeFabricArea(ref global::Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy managedObj, FabricArea** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Forwards the fabric area proxy by value, with the address of a native FabricArea pointer
        // as the target.
        FabricAreaToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedFabricRoundingManager(FabricHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricRoundingManagerProxy managedObj)
    {
        // An empty rounding-manager handle becomes null, so CreateFabricRoundingManagerFromNative only ever sees a handle whose
        // first 8 bytes are nonzero.
        if (*(long*)nativeObj == 0L)
        {
            // Assigning null discards any rounding-manager proxy the caller's variable held before
            // the call.
            managedObj = null;
        }
        else
        {
            CreateFabricRoundingManagerFromNative(nativeObj, ref managedObj);
        }
    }

    internal unsafe static void ToNativeLinkElementId(ref global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A LinkElementIdProxy maps to a native HostOrLinkElementId value rather than a plain
        // ElementId.
        LinkElementIdToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadFabricReinSpanSymbol(FabricReinSpanSymbol* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricReinSpanSymbolProxy managedObj)
    {
        // Builds the fabric span symbol proxy from its native pointer without an emptiness check.
        CreateFabricReinSpanSymbolFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedBentFabricBendDirection(BentFabricBendDirection.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BentFabricBendDirectionProxy managedObj)
    {
        // The bend direction is read as an integer and cast, so both enums must number their
        // members alike.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BentFabricBendDirectionProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the bend direction's underlying integer to native.
    /// </summary>
    internal unsafe static void ToNativeBentFabricBendDirection(ref global::Autodesk.Revit.Proxy.DB.Structure.BentFabricBendDirectionProxy managedObj, BentFabricBendDirection.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedBentFabricStraightWiresLocation(BentFabricStraightWiresLocation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.BentFabricStraightWiresLocationProxy managedObj)
    {
        // Reads the straight-wires location by integer cast, with no validation against declared
        // members.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.BentFabricStraightWiresLocationProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Stores the straight-wires location as a four-byte integer.
    /// </summary>
    internal unsafe static void ToNativeBentFabricStraightWiresLocation(ref global::Autodesk.Revit.Proxy.DB.Structure.BentFabricStraightWiresLocationProxy managedObj, BentFabricStraightWiresLocation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ToManagedFabricHostReference(FabricHostReference.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricHostReferenceProxy managedObj)
    {
        // Converts the host reference from its native integer. For example, native 0 becomes the
        // proxy value with underlying integer 0.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.FabricHostReferenceProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the host reference back as its integer.
    /// </summary>
    internal unsafe static void ToNativeFabricHostReference(ref global::Autodesk.Revit.Proxy.DB.Structure.FabricHostReferenceProxy managedObj, FabricHostReference.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ReadFabricSheet(FabricSheet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricSheetProxy managedObj)
    {
        // The fabric sheet pointer is passed unchecked to CreateFabricSheetFromNative.
        CreateFabricSheetFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ToNativeCurveLoop(ref global::Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // This is the single-loop form. A whole list of loops goes through CurveLoopListToNative
        // instead.
        CurveLoopToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Stores the wire distribution direction as its underlying 32-bit integer.
    /// </summary>
    internal unsafe static void ToNativeWireDistributionDirection(ref global::Autodesk.Revit.Proxy.DB.Structure.WireDistributionDirectionProxy managedObj, WireDistributionDirection.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Reading curves produces an IList from an EntryHandle using the owner-array tag, whereas
    /// ToNativeCurveList writes with the plain-array tag.
    /// </summary>
    internal unsafe static void ToManagedCurveList(EntryHandle* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveProxy> managedObj)
    {
        // The owner-array tag selects the overload of CreateCurveListFromNative that builds the managed curve list.
        _api_proxytype_tag_ownerarr tag = default(_api_proxytype_tag_ownerarr);
        CreateCurveListFromNative(nativeObj, ref managedObj, tag);
    }

    internal unsafe static void ToManagedCurveLoop(CurveLoopHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj)
    {
        // An empty curve-loop handle maps to null and is not passed on to CreateCurveLoopFromNative.
        if (*(long*)nativeObj == 0L)
        {
            // The null assignment replaces any existing CurveLoopProxy in the caller's variable.
            managedObj = null;
        }
        else
        {
            CreateCurveLoopFromNative(nativeObj, ref managedObj);
        }
    }

    internal unsafe static void ToManagedElementIdDoubleMap(CoreRuntime.NativeElementIdDoubleMap* nativeObj, ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, double> managedObj)
    {
        // The map tag selects the dictionary overload of CreateElementIdDoubleMapFromNative, mapping each element id to a double.
        _api_proxytype_tag_map tag = default(_api_proxytype_tag_map);
        CreateElementIdDoubleMapFromNative(nativeObj, ref managedObj, tag);
    }

    internal unsafe static void ToManagedFabricSheetLayoutPattern(FabricSheetLayoutPattern.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricSheetLayoutPatternProxy managedObj)
    {
        // Reads the sheet layout pattern by integer cast; values outside the declared members are
        // kept as raw numbers.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.FabricSheetLayoutPatternProxy)(*((int*)nativeObj));
    }

    internal unsafe static void ToNativeFabricWireItemList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy> managedObj, FabricSheetHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The plain-array tag selects the overload of FabricWireItemListToNative for the wire item list.
        _api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
        FabricWireItemListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Reads a single wire item, the element type of the list that FabricWireItemListToNative sends
    /// the other way.
    /// </summary>
    internal unsafe static void ReadFabricWireItem(FabricWireItem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy managedObj)
    {
        CreateFabricWireItemFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// NativeLongSlot115 handles are empty when their first 8 bytes are zero; the result is
    /// marshalled as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyNativeLongSlot115(NativeLongSlot115* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    /// <summary>
    /// NativeLongSlot116 uses the same rule, which ToManagedRebarSpliceOptions also applies before
    /// creating a proxy.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmptyNativeLongSlot116(NativeLongSlot116* handle, void* context)
    {
        return *(long*)handle == 0L;
    }

    internal unsafe static void ReadDocumentReference(ADocument* nativeObj, ref global::Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
    {
        // Builds a DocumentProxy from the native document pointer with no null test here.
        CreateDocumentFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadElementId(ElementId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        // Performs the same conversion as ToManagedElementId: a fresh proxy is built from the
        // dereferenced value, so the pointer must be valid.
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    internal unsafe static void ToManagedRebarSpliceOptions(NativeLongSlot116* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj)
    {
        // An empty splice-options slot maps to null; only a nonzero slot reaches CreateRebarSpliceOptionsFromNative.
        if (*(long*)nativeObj == 0L)
        {
            // Returning null here overwrites any splice-options proxy the caller held.
            managedObj = null;
        }
        else
        {
            CreateRebarSpliceOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    internal unsafe static void ToManagedRebarSpliceGeometryList(NativeRebarSpliceGeometryArray* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy> managedObj)
    {
        // The owner-array tag selects the overload of CreateRebarSpliceGeometryListFromNative for the splice geometry list.
        _api_proxytype_tag_ownerarr tag = default(_api_proxytype_tag_ownerarr);
        CreateRebarSpliceGeometryListFromNative(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// Both directions of the element-id list use the plain-array tag over a MapHandle, so this
    /// pairs with ToManagedElementIdList.
    /// </summary>
    internal unsafe static void ToNativeElementIdList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, MapHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
        ElementIdListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    internal unsafe static void ToNativeGuid(ref global::System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Unlike its neighbours, this passes the caller's Guid on by ref, so GuidToNative works on
        // the caller's variable itself.
        GuidToNative(ref managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeExternalServiceId(ref global::Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Forwards the service id proxy by value into the native ExternalServiceId slot.
        ExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeRebarSpliceGeometryList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy> managedObj, GroupHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The owner-array-ref tag selects the overload of RebarSpliceGeometryListToNative; it matches the tag used for other
        // owner lists sent to native.
        _api_proxytype_tag_ownerarrref tag = default(_api_proxytype_tag_ownerarrref);
        RebarSpliceGeometryListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Unlike the handle readers, this checks the pointer itself against null, because the input is
    /// the object's address rather than a handle. Any non-null address goes to the
    /// RebarHandlesDataProxy constructor.
    /// </summary>
    internal unsafe static void ReadRebarHandlesData(RebarHandlesData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Applies the same null-pointer rule to handle name data: a null address gives a null proxy,
    /// and anything else is wrapped.
    /// </summary>
    internal unsafe static void ReadRebarHandleNameData(RebarHandleNameData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Curve data follows the same pattern. The caller's variable is always overwritten, with null
    /// when the pointer is null.
    /// </summary>
    internal unsafe static void ReadRebarCurvesData(RebarCurvesData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// For trim/extend data, only the pointer value is checked; the memory it addresses is not read
    /// here.
    /// </summary>
    internal unsafe static void ReadRebarTrimExtendData(RebarTrimExtendData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Handle position data gets the same null-to-null mapping as the other rebar data readers in
    /// this group.
    /// </summary>
    internal unsafe static void ReadRebarHandlePositionData(RebarHandlePositionData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ToNativeRebarHandlesData(ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj, RebarHandlesData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Sends handles data to native by value, filling a RebarHandlesData pointer slot.
        // ReadRebarHandlesData covers the reverse direction.
        HandlesToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeRebarHandleNameData(ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj, RebarHandleNameData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The reverse of ReadRebarHandleNameData: the proxy goes by value to
        // RebarHandleNameToNative.
        RebarHandleNameToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeRebarCurvesData(ref global::Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj, RebarCurvesData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Curve data goes to native through RebarCurvesDataToNative, again with a
        // pointer-to-pointer target.
        RebarCurvesDataToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeRebarTrimExtendData(ref global::Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj, RebarTrimExtendData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The reverse of ReadRebarTrimExtendData, forwarded by value.
        TrimExtendToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeRebarHandlePositionData(ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj, RebarHandlePositionData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The reverse of ReadRebarHandlePositionData, forwarded by value to
        // HandlePositionToNative.
        HandlePositionToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadPathReinSpanSymbol(PathReinSpanSymbol* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy managedObj)
    {
        // The path reinforcement span symbol is read without an emptiness check, as the fabric
        // span symbol is.
        CreatePathReinSpanSymbolFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedReinforcementBarOrientation(ReinforcementBarOrientation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.ReinforcementBarOrientationProxy managedObj)
    {
        // Reads the bar orientation as a 32-bit integer and casts it to the proxy enum without
        // range checking.
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.ReinforcementBarOrientationProxy)(*((int*)nativeObj));
    }

    /// <summary>
    /// Writes the bar orientation's underlying integer, so it round-trips with the reader above.
    /// </summary>
    internal unsafe static void ToNativeReinforcementBarOrientation(ref global::Autodesk.Revit.Proxy.DB.Structure.ReinforcementBarOrientationProxy managedObj, ReinforcementBarOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *((int*)nativeObj) = (int)managedObj;
    }

    internal unsafe static void ReadPathReinforcementType(PathReinforcementType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy managedObj)
    {
        // Builds the path reinforcement type proxy directly from its native pointer.
        CreatePathReinforcementTypeFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadPathReinforcement(PathReinforcement* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy managedObj)
    {
        // The path reinforcement itself is converted by CreatePathReinforcementFromNative, with no
        // null or empty test in this method.
        CreatePathReinforcementFromNative(nativeObj, ref managedObj);
    }
}
