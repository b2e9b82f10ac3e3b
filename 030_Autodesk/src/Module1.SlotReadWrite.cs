/*
 * Copies values between native Revit memory and the managed proxy types, with one static helper
 * for each slot type and direction. Read methods fill a managed ref from a native pointer, and
 * Write methods fill native storage from a managed value. Enum slots are copied inline as a
 * four-byte int either way. Handle slots are first tested for a zero eight-byte value, which
 * becomes null. Object slots are passed to a matching conversion helper, along with the caller's
 * ManagedProxyToNativeParameter for writes. Native strings are read through the GetAStringChars
 * import, and one handle read takes the pointer out of its slot before wrapping it.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
    /// <summary>
    /// Imported from the RevitNative library with the cdecl calling convention; SetLastError makes
    /// the runtime keep the native last-error code for Marshal.GetLastWin32Error; the returned
    /// pointer is consumed only by ReadNativeString below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitNative", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetAStringChars(AString* nativeString);

    /// <summary>
    /// Enum reads treat the native enum storage as a 32-bit int and cast it to the proxy enum, so
    /// each proxy member maps to the native member with the same number; a stored value with no
    /// named proxy member still casts without error and keeps its number, e.g. a native 7 becomes
    /// (BendingDetailAngularDimensionsMeasurementOptionsProxy)7.
    /// </summary>
    internal static unsafe void ReadBendingDetailAngularDimensionsOptions(BendingDetailAngularDimensionsMeasurementOptions.Enum* nativeObj, ref BendingDetailAngularDimensionsMeasurementOptionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        // Reads exactly four bytes, so the native enum must be int-sized for this to pick up the
        // whole value.
        managedObj = (BendingDetailAngularDimensionsMeasurementOptionsProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// Mirror of the read above: the proxy's underlying number is stored as four bytes over the
    /// native enum, so reading the slot back gives the same proxy value, e.g. writing (…Proxy)3
    /// stores 3 and the read returns (…Proxy)3.
    /// </summary>
    internal static unsafe void WriteBendingDetailAngularDimensionsOptions(ref BendingDetailAngularDimensionsMeasurementOptionsProxy managedObj, BendingDetailAngularDimensionsMeasurementOptions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Same number-for-number cast as the other enum reads; the diameter dimension type pair must
    /// keep identical numbering on both sides.
    /// </summary>
    internal static unsafe void ReadBendingDetailBendDiameterDimensionType(BendingDetailBendDiameterDimensionType.Enum* nativeObj, ref BendingDetailBendDiameterDimensionTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailBendDiameterDimensionTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteBendingDetailBendDiameterDimensionType(ref BendingDetailBendDiameterDimensionTypeProxy managedObj, BendingDetailBendDiameterDimensionType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// The ref parameter is forwarded by value, so CustomFieldPropertiesToNative can fill the
    /// native double pointer but cannot replace the caller's managed reference.
    /// </summary>
    internal static unsafe void WriteCustomFieldPropertiesInterface(ref ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface __unnamed003)
    {
        CustomFieldPropertiesToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reference-class writes pass the address of a native pointer slot, here DBViewSchedule**, so
    /// the helper can store a pointer into it; convParam goes through unchanged to carry the
    /// caller's conversion context.
    /// </summary>
    internal static unsafe void WriteViewScheduleReference(ref ViewScheduleProxy managedObj, DBViewSchedule** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedViewScheduleToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// new string(char*) copies characters up to the first '\0', so the managed result stays valid
    /// after the native AString changes or is released; a null pointer from GetAStringChars yields
    /// an empty string rather than an exception.
    /// </summary>
    internal static unsafe void ReadNativeString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring __unnamed002)
    {
        managedObj = new string(GetAStringChars(nativeObj));
    }
    /// <summary>
    /// This and WriteGeometryObjectPointer take the same parameter types but call different
    /// helpers, ManagedGeometryObjectToNative here and ToNativeGeometryObject there, so which slot
    /// method a caller picks decides which conversion runs.
    /// </summary>
    internal static unsafe void WriteGeometryObjectReference(ref GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedGeometryObjectToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reference-class reads hand the native pointer straight to the Create…FromNative helper with
    /// no null test of their own, unlike the handle reads and the Rebar…Data reads further down.
    /// </summary>
    internal static unsafe void ReadOutline(Outline* nativeObj, ref OutlineProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateOutlineFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The string arrives by value rather than by ref, so only the native AString is filled and the
    /// caller's variable is never reassigned.
    /// </summary>
    internal static unsafe void WriteNativeString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring __unnamed003)
    {
        StringToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The color is passed by value and its native target is a single 32-bit unsigned slot, which
    /// ManagedColorToNative fills.
    /// </summary>
    internal static unsafe void WriteColor(ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_acolor __unnamed003)
    {
        ManagedColorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Horizontal and vertical alignment use separate proxy and native enum pairs, each copied by
    /// number with a four-byte store.
    /// </summary>
    internal static unsafe void WriteHorizontalTextAlignment(ref HorizontalTextAlignmentProxy managedObj, HorizontalTextAlignment.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void WriteVerticalTextAlignment(ref VerticalTextAlignmentProxy managedObj, VerticalTextAlignment.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Owner-tagged reads look at the slot as one 64-bit value: zero means the slot holds nothing,
    /// so the proxy is set to null without calling the converter, e.g. a slot holding 0 leaves
    /// managedObj null even if it held a proxy before the call.
    /// </summary>
    internal static unsafe void ReadGeometryObjectHandle(NativeLongSlot002* nativeObj, ref GeometryObjectProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        // Reads a full long, so nativeObj must point at eight readable bytes.
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            // The helper receives the slot's address, not the nonzero value just read from it.
            CreateGeometryObjectFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Same slot types as WriteGeometryObjectReference, but routed to ToNativeGeometryObject.
    /// </summary>
    internal static unsafe void WriteGeometryObjectPointer(ref GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeGeometryObject(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Lines go to a GLine** slot through ManagedLineToNativeConst, which is a different helper
    /// from the general geometry-object writes.
    /// </summary>
    internal static unsafe void WriteLineReference(ref LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedLineToNativeConst(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Transforms are written into a NativeTransform** slot; as with the other reference writes,
    /// convParam is passed through untouched.
    /// </summary>
    internal static unsafe void WriteTransformReference(ref TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedTransformToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// A DimensionTypeProxy is written into a DimensionStyle** slot, so the managed and native type
    /// names differ here.
    /// </summary>
    internal static unsafe void WriteDimensionTypeReference(ref DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedDimensionStyleToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Tags are converted through IndependentTagToNative with the same pointer-slot pattern.
    /// </summary>
    internal static unsafe void WriteIndependentTagReference(ref IndependentTagProxy managedObj, IndependentTag** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        IndependentTagToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reads with no null test of its own; the cover type pointer goes as is to
    /// CreateRebarCoverTypeFromNative.
    /// </summary>
    internal static unsafe void ReadRebarCoverType(CoverType* nativeObj, ref RebarCoverTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateRebarCoverTypeFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadEndTreatmentType(EndTreatmentType* nativeObj, ref EndTreatmentTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateEndTreatmentTypeFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Fabric lap splice position, sheet alignment and location each come as a read and write pair
    /// using the same four-byte copy, so a round trip keeps the number unchanged.
    /// </summary>
    internal static unsafe void ReadFabricLapSplicePosition(FabricLapSplicePosition.Enum* nativeObj, ref FabricLapSplicePositionProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FabricLapSplicePositionProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteFabricLapSplicePosition(ref FabricLapSplicePositionProxy managedObj, FabricLapSplicePosition.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Fabric area types and fabric areas are read through their own Create…FromNative helpers with
    /// the pointer passed unchanged.
    /// </summary>
    internal static unsafe void ReadFabricAreaType(FabricAreaType* nativeObj, ref FabricAreaTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateFabricAreaTypeFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadFabricSheetAlignment(FabricSheetAlignment.Enum* nativeObj, ref FabricSheetAlignmentProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FabricSheetAlignmentProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteFabricSheetAlignment(ref FabricSheetAlignmentProxy managedObj, FabricSheetAlignment.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadFabricLocation(FabricLocation.Enum* nativeObj, ref FabricLocationProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FabricLocationProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteFabricLocation(ref FabricLocationProxy managedObj, FabricLocation.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadFabricArea(FabricArea* nativeObj, ref FabricAreaProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateFabricAreaFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Writes a fabric area into a FabricArea** slot, the counterpart of ReadFabricArea above.
    /// </summary>
    internal static unsafe void WriteFabricArea(ref FabricAreaProxy managedObj, FabricArea** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        FabricAreaToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same zero test as ReadGeometryObjectHandle, here over a FabricHandle slot; only a nonzero
    /// slot reaches CreateFabricRoundingManagerFromNative.
    /// </summary>
    internal static unsafe void ReadFabricRoundingManagerHandle(FabricHandle* nativeObj, ref FabricRoundingManagerProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            CreateFabricRoundingManagerFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// The link element id is taken by value and written into a HostOrLinkElementId target, not a
    /// pointer slot.
    /// </summary>
    internal static unsafe void WriteLinkElementId(LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_hostorlinkelementid __unnamed003)
    {
        LinkElementIdToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The fabric span symbol read delegates directly, like the other reference-class reads.
    /// </summary>
    internal static unsafe void ReadFabricReinSpanSymbol(FabricReinSpanSymbol* nativeObj, ref FabricReinSpanSymbolProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateFabricReinSpanSymbolFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Bend direction and straight-wire location for bent fabric are enum pairs copied as four-byte
    /// ints.
    /// </summary>
    internal static unsafe void ReadBentFabricBendDirection(BentFabricBendDirection.Enum* nativeObj, ref BentFabricBendDirectionProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BentFabricBendDirectionProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteBentFabricBendDirection(ref BentFabricBendDirectionProxy managedObj, BentFabricBendDirection.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadBentFabricStraightWiresLocation(BentFabricStraightWiresLocation.Enum* nativeObj, ref BentFabricStraightWiresLocationProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BentFabricStraightWiresLocationProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteBentFabricStraightWiresLocation(ref BentFabricStraightWiresLocationProxy managedObj, BentFabricStraightWiresLocation.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Host reference uses the same number-for-number cast in both directions.
    /// </summary>
    internal static unsafe void ReadFabricHostReference(FabricHostReference.Enum* nativeObj, ref FabricHostReferenceProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FabricHostReferenceProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteFabricHostReference(ref FabricHostReferenceProxy managedObj, FabricHostReference.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Fabric sheets are read through CreateFabricSheetFromNative without a null test here.
    /// </summary>
    internal static unsafe void ReadFabricSheet(FabricSheet* nativeObj, ref FabricSheetProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateFabricSheetFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Curve loops are written to a CurveLoop** slot; reading one back comes through
    /// ReadCurveLoopHandle, which treats a zero slot as null.
    /// </summary>
    internal static unsafe void WriteCurveLoopReference(ref CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        CurveLoopToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Wire distribution direction is written as a four-byte int like the other enum writes.
    /// </summary>
    internal static unsafe void WriteWireDistributionDirection(ref WireDistributionDirectionProxy managedObj, WireDistributionDirection.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// A CurveLoopHandle slot holding zero gives a null CurveLoopProxy; any other value sends the
    /// slot address to CreateCurveLoopFromNative.
    /// </summary>
    internal static unsafe void ReadCurveLoopHandle(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            CreateCurveLoopFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Layout pattern values map by number, so a native 1 becomes (FabricSheetLayoutPatternProxy)1.
    /// </summary>
    internal static unsafe void ReadFabricSheetLayoutPattern(FabricSheetLayoutPattern.Enum* nativeObj, ref FabricSheetLayoutPatternProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FabricSheetLayoutPatternProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// Wire items and documents are read by handing the pointer to their Create…FromNative helpers.
    /// </summary>
    internal static unsafe void ReadFabricWireItem(FabricWireItem* nativeObj, ref FabricWireItemProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateFabricWireItemFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadDocumentReference(ADocument* nativeObj, ref DocumentProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateDocumentFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Same zero-means-null rule as the other owner-tagged reads, over a NativeLongSlot116 slot.
    /// </summary>
    internal static unsafe void ReadRebarSpliceOptionsHandle(NativeLongSlot116* nativeObj, ref RebarSpliceOptionsProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            CreateRebarSpliceOptionsFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Forwards the target AString and all five char pointers to FormatAString in the same order,
    /// without changing or checking any of them.
    /// </summary>
    internal static unsafe void FormatNativeString(AString* h, char* fmt, char* n, char* o, char* p, char* r)
    {
        FormatAString(h, fmt, n, o, p, r);
    }
    /// <summary>
    /// GuidToNative is the only helper among the Write methods here that receives its managed
    /// argument by ref, so the Guid struct is handed over without a copy.
    /// </summary>
    internal static unsafe void WriteGuidValue(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue __unnamed003)
    {
        GuidToNative(ref managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Service ids are tagged as guids but converted through ExternalServiceIdToNative rather than
    /// GuidToNative.
    /// </summary>
    internal static unsafe void WriteExternalServiceId(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid __unnamed003)
    {
        ExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// These five reads test the pointer itself for null, not the value it points at, and build the
    /// proxy directly around the given pointer with false as the second argument, so no conversion
    /// helper is involved.
    /// </summary>
    internal static unsafe void ReadRebarHandlesData(RebarHandlesData* nativeObj, ref RebarHandlesDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        // A null native pointer always yields a null proxy, replacing whatever managedObj held.
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarHandlesDataProxy(nativeObj, false);
        }
    }
    internal static unsafe void ReadRebarHandleNameData(RebarHandleNameData* nativeObj, ref RebarHandleNameDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarHandleNameDataProxy(nativeObj, false);
        }
    }
    internal static unsafe void ReadRebarCurvesData(RebarCurvesData* nativeObj, ref RebarCurvesDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarCurvesDataProxy(nativeObj, false);
        }
    }
    internal static unsafe void ReadRebarTrimExtendData(RebarTrimExtendData* nativeObj, ref RebarTrimExtendDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarTrimExtendDataProxy(nativeObj, false);
        }
    }
    internal static unsafe void ReadRebarHandlePositionData(RebarHandlePositionData* nativeObj, ref RebarHandlePositionDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarHandlePositionDataProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// Writing the same five Rebar…Data types goes through per-type helpers, while reading them
    /// wraps the pointer directly.
    /// </summary>
    internal static unsafe void WriteRebarHandlesData(ref RebarHandlesDataProxy managedObj, RebarHandlesData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        HandlesToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteRebarHandleNameData(ref RebarHandleNameDataProxy managedObj, RebarHandleNameData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarHandleNameToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteRebarCurvesData(ref RebarCurvesDataProxy managedObj, RebarCurvesData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarCurvesDataToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteRebarTrimExtendData(ref RebarTrimExtendDataProxy managedObj, RebarTrimExtendData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        TrimExtendToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void WriteRebarHandlePositionData(ref RebarHandlePositionDataProxy managedObj, RebarHandlePositionData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        HandlePositionToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Path reinforcement span symbols, types and elements are read through their own
    /// Create…FromNative helpers.
    /// </summary>
    internal static unsafe void ReadPathReinSpanSymbol(PathReinSpanSymbol* nativeObj, ref PathReinSpanSymbolProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreatePathReinSpanSymbolFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Bar orientation is an enum pair copied as four bytes each way.
    /// </summary>
    internal static unsafe void ReadReinforcementBarOrientation(ReinforcementBarOrientation.Enum* nativeObj, ref ReinforcementBarOrientationProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (ReinforcementBarOrientationProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteReinforcementBarOrientation(ref ReinforcementBarOrientationProxy managedObj, ReinforcementBarOrientation.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadPathReinforcementType(PathReinforcementType* nativeObj, ref PathReinforcementTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreatePathReinforcementTypeFromNative(nativeObj, ref managedObj);
    }
    internal static unsafe void ReadPathReinforcement(PathReinforcement* nativeObj, ref PathReinforcementProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreatePathReinforcementFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Path reinforcement is written into a PathReinforcement** slot via PathReinforcementToNative.
    /// </summary>
    internal static unsafe void WritePathReinforcement(ref PathReinforcementProxy managedObj, PathReinforcement** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        PathReinforcementToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Bar types are written by RebarBarTypeToNative and read back by CreateRebarBarTypeFromNative
    /// further down.
    /// </summary>
    internal static unsafe void WriteRebarBarType(ref RebarBarTypeProxy managedObj, RebarBarType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarBarTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Deformation type values keep their numbers across the boundary in both directions.
    /// </summary>
    internal static unsafe void ReadRebarDeformationType(RebarDeformationType.Enum* nativeObj, ref RebarDeformationTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarDeformationTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteRebarDeformationType(ref RebarDeformationTypeProxy managedObj, RebarDeformationType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Diameter options go into a BarTypeDiameterOptions** slot through their own helper.
    /// </summary>
    internal static unsafe void WriteBarTypeDiameterOptions(ref BarTypeDiameterOptionsProxy managedObj, BarTypeDiameterOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ManagedBarTypeDiameterOptionsToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ReadRebarBarType(RebarBarType* nativeObj, ref RebarBarTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateRebarBarTypeFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A zero NativeLongSlot088 slot gives a null rounding manager; otherwise the slot address is
    /// converted.
    /// </summary>
    internal static unsafe void ReadRebarRoundingManagerHandle(NativeLongSlot088* nativeObj, ref RebarRoundingManagerProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            CreateRebarRoundingManagerFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Hook types use the pointer-slot write pattern, while hook style is an enum write below.
    /// </summary>
    internal static unsafe void WriteRebarHookType(ref RebarHookTypeProxy managedObj, RebarHookType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarHookTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Rebar style is stored as a four-byte int in the native enum.
    /// </summary>
    internal static unsafe void WriteRebarStyle(ref RebarStyleProxy managedObj, RebarStyle.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Hook orientation has both a write and a read, each a direct four-byte copy, so a written
    /// value reads back unchanged.
    /// </summary>
    internal static unsafe void WriteRebarHookOrientation(ref RebarHookOrientationProxy managedObj, RebarHookOrientation.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadRebarHookOrientation(RebarHookOrientation.Enum* nativeObj, ref RebarHookOrientationProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarHookOrientationProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// Bending detail types are written into a RebarBendingDetailType** slot and read back through
    /// CreateRebarBendingDetailTypeFromNative.
    /// </summary>
    internal static unsafe void WriteRebarBendingDetailType(ref RebarBendingDetailTypeProxy managedObj, RebarBendingDetailType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarBendingDetailTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Elements are read by passing the pointer unchanged to CreateElementFromNative.
    /// </summary>
    internal static unsafe void ReadElementReference(Element* nativeObj, ref ElementProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateElementFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A ReferenceProxy is written into a Pick** slot, so the managed reference type and the native
    /// slot type differ in name.
    /// </summary>
    internal static unsafe void WriteReferenceFromPick(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConstPickToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The multiple-values indicator and level-of-detail enums each have a read and a write, both
    /// four-byte copies.
    /// </summary>
    internal static unsafe void ReadBendingDetailTypeMultipleValuesIndicatorOptions(BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailTypeMultipleValuesIndicatorOptionsProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteBendingDetailTypeMultipleValuesIndicatorOptions(ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj, BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    internal static unsafe void ReadBendingDetailLevelOfDetail(BendingDetailLevelOfDetail.Enum* nativeObj, ref BendingDetailLevelOfDetailProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailLevelOfDetailProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteBendingDetailLevelOfDetail(ref BendingDetailLevelOfDetailProxy managedObj, BendingDetailLevelOfDetail.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Display mode is read by number like the other bending detail enums.
    /// </summary>
    internal static unsafe void ReadBendingDetailDisplayMode(BendingDetailDisplayMode.Enum* nativeObj, ref BendingDetailDisplayModeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailDisplayModeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ReadRebarBendingDetailType(RebarBendingDetailType* nativeObj, ref RebarBendingDetailTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        CreateRebarBendingDetailTypeFromNative(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Handle behavior is copied as an int in both directions.
    /// </summary>
    internal static unsafe void ReadRebarHandleBehavior(RebarHandleBehavior.Enum* nativeObj, ref RebarHandleBehaviorProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarHandleBehaviorProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WriteRebarHandleBehavior(ref RebarHandleBehaviorProxy managedObj, RebarHandleBehavior.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *((int*)nativeObj) = (int)managedObj;
    }
    /// <summary>
    /// Handle type values are cast by number, so a native value with no named proxy member keeps
    /// its number.
    /// </summary>
    internal static unsafe void ReadRebarHandleType(RebarHandleType.Enum* nativeObj, ref RebarHandleTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarHandleTypeProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// Constrained handles are written through ConstrainedHandleToNative; the matching read below
    /// empties the slot it reads from.
    /// </summary>
    internal static unsafe void WriteRebarConstrainedHandle(ref RebarConstrainedHandleProxy managedObj, RebarConstrainedHandle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConstrainedHandleToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// A zero NativeLongSlot135 slot yields a null SurfaceProxy; any other value passes the slot
    /// address to CreateSurfaceFromNative.
    /// </summary>
    internal static unsafe void ReadSurfaceHandle(NativeLongSlot135* nativeObj, ref SurfaceProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            CreateSurfaceFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Unlike the other owner-tagged reads, this one wraps the pointer here instead of calling a
    /// helper, and it empties the slot as it reads it.
    /// </summary>
    internal static unsafe void ReadConstrainedHandleSlot(NativeLongSlot060* nativeObj, ref RebarConstrainedHandleProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        // The slot value is saved in h before the test so it can still be wrapped after the slot
        // is cleared.
        long h = *((long*)nativeObj);
        if ((bool)((*((long*)nativeObj)) == (long)0))
        {
            managedObj = null;
        }
        else
        {
            // The pointer is cast from the saved value, then the slot is zeroed before the proxy
            // is built with true (every Rebar…Data read passes false), so the pointer is left in
            // one place only: a second read of the same slot sees zero and returns null instead of
            // a second proxy for that pointer.
            RebarConstrainedHandle* n = (RebarConstrainedHandle*)h;
            *((long*)nativeObj) = (long)0;
            managedObj = new RebarConstrainedHandleProxy(n, true);
        }
    }
    /// <summary>
    /// Constraint type and target host face type are read by direct four-byte casts, like the other
    /// enum reads.
    /// </summary>
    internal static unsafe void ReadRebarConstraintType(RebarConstraintType.Enum* nativeObj, ref RebarConstraintTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarConstraintTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ReadRebarConstraintTargetHostFaceType(RebarConstraintTargetHostFaceType.Enum* nativeObj, ref RebarConstraintTargetHostFaceTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarConstraintTargetHostFaceTypeProxy)(*((int*)nativeObj));
    }
}
