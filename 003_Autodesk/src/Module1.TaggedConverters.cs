internal partial class Module1 {
    /// <summary>
    /// The same address is viewed both as the vector header and as the sequence that FreeSequenceNodes tears
    /// down. This only works while both types begin at offset zero of the buffer. The allocator
    /// argument is not used.
    /// </summary>
    internal static unsafe void DestroyNodeList(crs.NativeAllocatorA* _Al, std.NativeBufferA* _Ptr) {
        FreeSequenceNodes((std.NativeVectorHeader*)_Ptr, (NativeSequence*)_Ptr);
    }

    /// <summary>
    /// Returns its argument unchanged. It performs no cast, conversion or null check, so a null
    /// input comes back as null.
    /// </summary>
    internal static unsafe std.NativeVectorHeader* AsNodeBase(std.NativeVectorHeader* _Val) {
        return _Val;
    }

    /// <summary>
    /// The 16 passed to AllocateElements is the per-element byte size and null is the hint, so _Count is counted
    /// in 16-byte elements and not in bytes. For example, a _Count of 4 requests 64 bytes.
    /// </summary>
    internal static unsafe std.NativeBufferA* AllocateNodeBlock(crs.NativeAllocatorA* _Al, ulong _Count) {
        return (std.NativeBufferA*)AllocateElements(_Count, 16ul, null);
    }

    /// <summary>
    /// Moves ownership out of the source. The first pointer-sized field of h is read and then
    /// cleared, so a second call on the same source returns null instead of the same value twice.
    /// </summary>
    internal static unsafe SpecialParameterValue* TakeSpecialValue(NativeSpecialParameterSource* h) {
        // The source is read as if its first field were a SpecialParameterValue pointer, so this
        // only holds while that pointer sits at offset zero of NativeSpecialParameterSource.
        SpecialParameterValue* value = *(SpecialParameterValue**)h;
        *(SpecialParameterValue**)h = null;
        return value;
    }

    /// <summary>
    /// Overwrites the first pointer-sized field of h with p and returns h so calls can be chained.
    /// Any pointer already stored there is replaced without being released, so a value still owned
    /// there should first be taken out with TakeSpecialValue.
    /// </summary>
    internal static unsafe NativeSpecialParameterSource* StoreSpecialValue(NativeSpecialParameterSource* h, SpecialParameterValue* p) {
        *(SpecialParameterValue**)h = p;
        return h;
    }

    /// <summary>
    /// Follows the same take-and-clear pattern as TakeSpecialValue, with a DoubleParameterValue
    /// pointer read from offset zero of the handle. A second call returns null.
    /// </summary>
    internal static unsafe DoubleParameterValue* TakeDoubleValue(DoubleValueHandle* h) {
        DoubleParameterValue* value = *(DoubleParameterValue**)h;
        *(DoubleParameterValue**)h = null;
        return value;
    }

    /// <summary>
    /// Writes p into offset zero of the handle and returns the handle. Like StoreSpecialValue, it
    /// replaces any earlier pointer without releasing it.
    /// </summary>
    internal static unsafe DoubleValueHandle* StoreDoubleValue(DoubleValueHandle* h, DoubleParameterValue* p) {
        *(DoubleParameterValue**)h = p;
        return h;
    }

    /// <summary>
    /// Reads the NodeHandle pointer stored at offset zero of the holder. AsNodeHandle returns the
    /// address of that same field, so a write through AsNodeHandle's result changes what this
    /// method returns next.
    /// </summary>
    internal static unsafe std.NodeHandle* GetNodeHead(crs.NodeHandleHolder* h) {
        return *(std.NodeHandle**)h;
    }

    /// <summary>
    /// This behaves like AllocateNodeBlock but forwards the caller's hint unchanged to AllocateElements.
    /// </summary>
    internal static unsafe std.NativeBufferA* AllocateNodeBlockHinted(crs.NativeAllocatorA* h, ulong nObjects, void* hint) {
        return (std.NativeBufferA*)AllocateElements(nObjects, 16ul, hint);
    }

    /// <summary>
    /// Returns the holder's own address seen as a pointer to its first NodeHandle pointer field. No
    /// read happens here, so it also works while that field is still null.
    /// </summary>
    internal static unsafe std.NodeHandle** AsNodeHandle(crs.NodeHandleHolder* h) {
        return (std.NodeHandle**)h;
    }

    /// <summary>
    /// Copies the eight bytes of the native double as they are. The tag parameter carries no data
    /// read here; its type only selects this overload from the other FromNative converters.
    /// </summary>
    internal static unsafe void DoubleFromNative(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Writes the managed double straight into the native slot. The conversion parameter and tag
    /// take no part in this value copy.
    /// </summary>
    internal static unsafe void DoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// The color proxy comes in by value, not by ref, and the native side is a single uint slot.
    /// The work of filling that slot is left to ConvertColorToNative.
    /// </summary>
    internal static unsafe void ColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_acolor tag) {
        ConvertColorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Builds a new ColorProxy from the raw uint on each call, replacing whatever managedObj held
    /// before. No earlier proxy instance is reused.
    /// </summary>
    internal static unsafe void ColorFromNative(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj, _api_proxytype_tag_acolor tag) {
        managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
    }

    /// <summary>
    /// Reference-class ToNative converters receive a pointer to a native pointer, so the called
    /// converter can decide which native object the slot refers to. managedObj is declared ref but
    /// is forwarded without ref, so the converter cannot replace the caller's proxy.
    /// </summary>
    internal static unsafe void AnalysisDisplayColorEntryToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertColorEntryToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads exactly one byte and treats any nonzero value as true. A native byte of 2, for
    /// example, gives true, and only 0 gives false.
    /// </summary>
    internal static unsafe void BoolFromNative(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Same pointer-to-pointer shape as the color-entry converter. Filling the native slot is left
    /// to ConvertColorSettingsToNative.
    /// </summary>
    internal static unsafe void AnalysisDisplayColorSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorSettingsProxy managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertColorSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Enum values cross as a plain 32-bit int. A C# enum cast does not check that the value is
    /// defined, so a native value with no matching proxy member still arrives as that raw number.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleColorSettingsTypeFromNative(AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The reverse of the converter above. The proxy value is written as a 32-bit int into the
    /// native enum slot with no range check.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleColorSettingsTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy managedObj, AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Copies the four-byte native int unchanged into the managed int.
    /// </summary>
    internal static unsafe void IntFromNative(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Forwards to ConvertLegendSettingsToNative with the same ownership shape as the other
    /// reference-class ToNative converters.
    /// </summary>
    internal static unsafe void AnalysisDisplayLegendSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendSettingsProxy managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertLegendSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native ElementId is copied by value into the new proxy's constructor. Later changes to
    /// the native memory do not reach this call's argument.
    /// </summary>
    internal static unsafe void ElementIdFromNative(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// ElementId is a value slot here, given as a single pointer rather than a pointer-to-pointer,
    /// so the converter fills the caller's ElementId in place.
    /// </summary>
    internal static unsafe void ElementIdToNative(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag) {
        ConvertElementIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Stores the managed bool through the native bool pointer. BoolFromNative reads that slot back
    /// one byte at a time.
    /// </summary>
    internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Plain 32-bit copy, the mirror of IntFromNative.
    /// </summary>
    internal static unsafe void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Forwards to ConvertColoredSurfaceSettingsToNative. The native slot is a pointer-to-pointer,
    /// as in the other reference-class ToNative converters.
    /// </summary>
    internal static unsafe void AnalysisDisplayColoredSurfaceSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColoredSurfaceSettingsProxy managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertColoredSurfaceSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same delegation pattern, here for the markers-and-text settings.
    /// </summary>
    internal static unsafe void AnalysisDisplayMarkersAndTextSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayMarkersAndTextSettingsProxy managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertMarkersAndTextSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Int-cast enum converter. Undefined native values pass through unchecked, as with the other
    /// enum pairs in this class.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleMarkerTypeFromNative(AnalysisDisplayStyleMarkerType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleMarkerTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy managedObj, AnalysisDisplayStyleMarkerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the text label type as a 32-bit int. Its ToNative partner below writes the same width
    /// back, so a round trip keeps the number.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleMarkerTextLabelTypeFromNative(AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleMarkerTextLabelTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy managedObj, AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates to ConvertDiagramSettingsToNative with the shared pointer-to-pointer native slot.
    /// </summary>
    internal static unsafe void AnalysisDisplayDiagramSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDiagramSettingsProxy managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertDiagramSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Int-cast enum pair for the diagram fence type. Both directions use a 32-bit int.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleDiagramFenceTypeFromNative(AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleDiagramFenceTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy managedObj, AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Int-cast enum pair for the diagram text label type.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleDiagramTextLabelTypeFromNative(AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleDiagramTextLabelTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy managedObj, AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates to ConvertVectorSettingsToNative. Each of the four vector enum pairs that follow
    /// converts through the same 32-bit int cast.
    /// </summary>
    internal static unsafe void AnalysisDisplayVectorSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayVectorSettingsProxy managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertVectorSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void AnalysisDisplayStyleVectorTextTypeFromNative(AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleVectorTextTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy managedObj, AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The arrowhead scale is read as an int like every other enum here. A native value of 7, for
    /// example, becomes proxy value 7 whether or not such a member is declared.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleVectorArrowheadScaleFromNative(AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleVectorArrowheadScaleToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy managedObj, AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void AnalysisDisplayStyleVectorPositionFromNative(AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleVectorPositionToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy managedObj, AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void AnalysisDisplayStyleVectorOrientationFromNative(AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleVectorOrientationToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy managedObj, AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates to ConvertDeformedShapeSettingsToNative. The text label enum pair below uses the
    /// same int cast.
    /// </summary>
    internal static unsafe void AnalysisDisplayDeformedShapeSettingsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDeformedShapeSettingsProxy managedObj, AnalysisDisplayDeformedShapeSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertDeformedShapeSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void AnalysisDisplayStyleDeformedShapeTextLabelTypeFromNative(AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void AnalysisDisplayStyleDeformedShapeTextLabelTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy managedObj, AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The same DocumentProxy type has two native targets. This overload fills an ADocument pointer
    /// slot, while DocumentPointerToNative fills a ControlledConstDocAccess pointer slot, and the
    /// native slot type the caller passes picks which one runs.
    /// </summary>
    internal static unsafe void DocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertDocumentToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed string comes in by value, and filling the native AString is left to
    /// ConvertStringToNative.
    /// </summary>
    internal static unsafe void StringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag) {
        ConvertStringToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reference-class FromNative converters pass managedObj by ref, so the called converter can
    /// assign a new or existing proxy back to the caller.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleFromNative(AnalysisDisplayStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertDisplayStyleToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Second DocumentProxy target; see DocumentToNative for how the overload is chosen.
    /// </summary>
    internal static unsafe void DocumentPointerToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertConstDocAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertDisplayStyleToNative; AnalysisDisplayStyleFromNative above handles the
    /// opposite direction.
    /// </summary>
    internal static unsafe void AnalysisDisplayStyleToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleProxy managedObj, AnalysisDisplayStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertDisplayStyleToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Each settings FromNative below hands managedObj by ref to its matching ToManaged converter,
    /// mirroring the ToNative converters above.
    /// </summary>
    internal static unsafe void AnalysisDisplayColorSettingsFromNative(AnalysisDisplayColorSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertColorSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayLegendSettingsFromNative(AnalysisDisplayLegendSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertLegendSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayColoredSurfaceSettingsFromNative(AnalysisDisplayColoredSurfaceSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColoredSurfaceSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertColoredSurfaceSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayMarkersAndTextSettingsFromNative(AnalysisDisplayMarkersAndTextSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayMarkersAndTextSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertMarkersAndTextSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayDiagramSettingsFromNative(AnalysisDisplayDiagramSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDiagramSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertDiagramSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayVectorSettingsFromNative(AnalysisDisplayVectorSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayVectorSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertVectorSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisDisplayDeformedShapeSettingsFromNative(AnalysisDisplayDeformedShapeSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDeformedShapeSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertDeformedShapeSettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to ConvertAnalysisResultSchemaToNative; AnalysisResultSchemaFromNative near the end
    /// handles the opposite direction.
    /// </summary>
    internal static unsafe void AnalysisResultSchemaToNative(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisResultSchemaProxy managedObj, AnalysisResultSchema** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertAnalysisResultSchemaToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The string constructor taking a char pointer copies characters up to the first null char.
    /// The resulting managed string therefore does not share memory with the native AString.
    /// </summary>
    internal static unsafe void StringFromNative(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag) {
        managedObj = new string(guh(nativeObj));
    }

    /// <summary>
    /// Value-at-point and vector-at-point proxies both use the pointer-to-pointer native slot of
    /// the reference-class converters.
    /// </summary>
    internal static unsafe void ValueAtPointToNative(ref Autodesk.Revit.Proxy.DB.Analysis.ValueAtPointProxy managedObj, ValueAtPoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertValueAtPointToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void VectorAtPointToNative(ref Autodesk.Revit.Proxy.DB.Analysis.VectorAtPointProxy managedObj, VectorAtPoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertVectorAtPointToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// XYZ is passed by value with a single-pointer native slot, like ElementId and the color, so
    /// the native point is filled in place.
    /// </summary>
    internal static unsafe void XYZToNative(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag) {
        ConvertXYZToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertFieldValuesToNative with the same pointer-to-pointer slot.
    /// </summary>
    internal static unsafe void FieldValuesToNative(ref Autodesk.Revit.Proxy.DB.Analysis.FieldValuesProxy managedObj, FieldValues** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertFieldValuesToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Filling the managed Guid is left to ConvertGuidToManaged, which receives it by ref and can
    /// overwrite it whole.
    /// </summary>
    internal static unsafe void GuidFromNative(GUIDvalue* nativeObj, ref System.Guid managedObj, _api_proxytype_tag_guidvalue tag) {
        ConvertGuidToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A null native pointer gives a null proxy instead of a wrapper around null. Any other pointer
    /// is wrapped in a new proxy built with the pointer and false.
    /// </summary>
    internal static unsafe void PathOfTravelCalculationServiceDataFromNative(PathOfTravelCalculationServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy managedObj, _api_proxytype_tag_refclass tag) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Each char pointer is reinterpreted as a ushort pointer. Both are 16-bit units, so the bytes
    /// reach AStringAppendFormat unchanged and in the same order as given.
    /// </summary>
    internal static unsafe void AppendFormattedString(AString* h, char* fmt, char* n, char* o, char* p, char* r) {
        AStringAppendFormat(h, fmt, (ushort*)n, (ushort*)o, (ushort*)p, (ushort*)r);
    }

    /// <summary>
    /// The managed Guid is forwarded by ref together with the native GUIDvalue slot.
    /// </summary>
    internal static unsafe void GuidToNative(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag) {
        ConvertGuidToNative(ref managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This uses the guid tag rather than the guidvalue tag of GuidToNative, and a single-pointer
    /// ExternalServiceId slot. The two overloads cannot be confused at a call site.
    /// </summary>
    internal static unsafe void ExternalServiceIdToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag) {
        ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertPathOfTravelCalculationServiceDataToNative; the FromNative counterpart
    /// above wraps a native pointer in a new proxy.
    /// </summary>
    internal static unsafe void PathOfTravelCalculationServiceDataToNative(ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy managedObj, PathOfTravelCalculationServiceData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertPathOfTravelCalculationServiceDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Identity helpers such as this one and AsErrPointer return the given pointer unchanged.
    /// </summary>
    internal static unsafe double* AsDoublePointer(double* _Arg) {
        return _Arg;
    }

    internal static unsafe Err* AsErrPointer(Err* _Arg) {
        return _Arg;
    }

    internal static unsafe void ViewFromNative(DBView* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertViewToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ViewToNative(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertDBViewToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Int-cast enum pair for the calculation request type.
    /// </summary>
    internal static unsafe void PathOfTravelCalculationRequestTypeFromNative(PathOfTravelCalculationRequestType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void PathOfTravelCalculationRequestTypeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy managedObj, PathOfTravelCalculationRequestType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Only the native-to-managed direction exists here for the calculation status; it uses the
    /// same unchecked int cast.
    /// </summary>
    internal static unsafe void PathOfTravelCalculationStatusFromNative(PathOfTravelCalculationStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Path, element, route settings and spatial field manager FromNative converters each pass
    /// managedObj by ref to their ToManaged helper.
    /// </summary>
    internal static unsafe void PathOfTravelFromNative(PathOfTravel* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertPathOfTravelToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ElementFromNative(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertElementToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void RouteAnalysisSettingsFromNative(RouteAnalysisSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.RouteAnalysisSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertRouteAnalysisSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void SpatialFieldManagerFromNative(SpatialFieldManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.SpatialFieldManagerProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertSpatialFieldManagerToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reference, face, transform, curve and domain-points ToNative converters share the
    /// pointer-to-pointer native slot shape.
    /// </summary>
    internal static unsafe void ReferenceToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertReferenceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the hide mode as a 32-bit int. No FromNative partner for it appears in this class.
    /// </summary>
    internal static unsafe void SpatialFieldPrimitiveHideModeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.SpatialFieldPrimitiveHideModeProxy managedObj, SpatialFieldPrimitiveHideMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void FaceToNative(ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertFaceToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void TransformToNative(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertTransformToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void CurveToNative(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertCurveToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void FieldDomainPointsToNative(ref Autodesk.Revit.Proxy.DB.Analysis.FieldDomainPointsProxy managedObj, FieldDomainPoints** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertFieldDomainPointsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertLegendToManaged with managedObj by ref.
    /// </summary>
    internal static unsafe void AnalysisDisplayLegendFromNative(AnalysisDisplayLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertLegendToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void AnalysisResultSchemaFromNative(AnalysisResultSchema* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisResultSchemaProxy managedObj, _api_proxytype_tag_refclass tag) {
        ConvertAnalysisResultSchemaToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns the buffer pointer unchanged.
    /// </summary>
    internal static unsafe std.NativeBufferA* AsNodeBlock(std.NativeBufferA* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Works like an exchange. It saves the pointer in *_Val, stores the pointer that _New_val
    /// refers to, and returns the saved one. For example, if *_Val is A and *_New_val is B, then
    /// afterwards *_Val is B, the call returns A, and *_New_val is still B.
    /// </summary>
    internal static unsafe std.NativeVectorSlot* ExchangeNodePointer(std.NativeVectorSlot** _Val, std.NativeVectorSlot** _New_val) {
        std.NativeVectorSlot* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    /// <summary>
    /// The buffer is reinterpreted as both view and storage for DestroySpatialElements, so the two layouts must keep
    /// sharing their start address.
    /// </summary>
    internal static unsafe void DestroyNodeRange(crs.NativeAllocatorB* h, std.NativeBufferB* p) {
        DestroySpatialElements((std.NativeSpatialBufferView*)p, (NativeSpatialBuffer*)p);
    }

    /// <summary>
    /// Does the same work as DestroyNodeList. The allocator h is not passed on, and the buffer is
    /// seen both as vector header and as sequence.
    /// </summary>
    internal static unsafe void DestroyNodeListAt(crs.NativeAllocatorA* h, std.NativeBufferA* p) {
        FreeSequenceNodes((std.NativeVectorHeader*)p, (NativeSequence*)p);
    }

    internal static unsafe void ReleaseNodeStub(std.NodeStub* h) {
    }

    internal static unsafe void ReleaseNodeStubB(std.NodeStubB* h) {
    }

    /// <summary>
    /// This is the B-buffer counterpart of DestroyNodeListAndFree. DestroySpatialElements tears the
    /// contents down, and bit 0 of flags alone decides whether the block is also released.
    /// </summary>
    internal static unsafe void* DestroyNodeRangeAndFree(std.NativeBufferB* h, uint flags) {
        DestroySpatialElements((std.NativeSpatialBufferView*)h, (NativeSpatialBuffer*)h);
        if ((flags & 1u) != 0u) {
            // The size given to delete must match the 16-byte element size used with AllocateElements when the
            // block was obtained.
            delete(h, 16ul);
        }
        // Returns the same pointer whether or not it was freed, so after a call with bit 0 set it
        // must not be dereferenced.
        return h;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the 16-byte block is released after FreeSequenceNodes tears down its
    /// contents; any other bits are ignored here. The same pointer is returned either way, so once
    /// bit 0 was set the caller must treat it as dangling.
    /// </summary>
    internal static unsafe void* DestroyNodeListAndFree(std.NativeBufferA* h, uint flags) {
        FreeSequenceNodes((std.NativeVectorHeader*)h, (NativeSequence*)h);
        if ((flags & 1u) != 0u) {
            delete(h, 16ul);
        }
        return h;
    }

    /// <summary>
    /// Tears the B buffer's contents down but never releases the block, the spatial counterpart of
    /// ClearNodeList.
    /// </summary>
    internal static unsafe void ClearNodeRange(std.NativeBufferB* h) {
        DestroySpatialElements((std.NativeSpatialBufferView*)h, (NativeSpatialBuffer*)h);
    }

    /// <summary>
    /// This tears down the contents with FreeSequenceNodes but never frees the block.
    /// </summary>
    internal static unsafe void ClearNodeList(std.NativeBufferA* h) {
        FreeSequenceNodes((std.NativeVectorHeader*)h, (NativeSequence*)h);
    }

    internal static unsafe void DeallocateNodeArray(crs.ArrayAllocator* _Al, std.NodeHandle* _Ptr, ulong _Count) {
        guo(_Ptr);
    }

    /// <summary>
    /// Like AllocateNodeBlock, _Count counts 16-byte elements with a null hint. A _Count of 3, for
    /// example, requests 48 bytes.
    /// </summary>
    internal static unsafe std.NodeHandle* AllocateNodeArray(crs.ArrayAllocator* _Al, ulong _Count) {
        return (std.NodeHandle*)AllocateElements(_Count, 16ul, null);
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as a single byte, matching the
    /// one-byte read in BoolFromNative.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorEquals(StdLayouts.OpaqueRecord09* h, StdLayouts.OpaqueRecord09* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// The stored address is advanced as an int pointer, so one step moves 4 bytes. An address of
    /// 1000, for example, becomes 1004.
    /// </summary>
    internal static unsafe StdLayouts.OpaqueRecord09* NodeIteratorAdvance(StdLayouts.OpaqueRecord09* h) {
        *(int**)h = *(int**)h + 1;
        return h;
    }

    /// <summary>
    /// Returns the current element address held in the iterator's first field.
    /// </summary>
    internal static unsafe int* NodeIteratorGetPointer(StdLayouts.OpaqueRecord09* h) {
        return *(int**)h;
    }

    /// <summary>
    /// Single-byte bool return, as with the other iterator comparisons.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PairIteratorEquals(StdLayouts.OpaqueRecord04* h, StdLayouts.OpaqueRecord04* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Adds 8 to the stored address held as a long. Each step passes over one 8-byte slot, and the
    /// caller receives it as a NativeStatusRef pointer.
    /// </summary>
    internal static unsafe StdLayouts.OpaqueRecord04* PairIteratorAdvance(StdLayouts.OpaqueRecord04* h) {
        *(long*)h = *(long*)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the current address stored in the iterator's first field, seen as a NativeStatusRef
    /// pointer.
    /// </summary>
    internal static unsafe NativeStatusRef* PairIteratorGetPointer(StdLayouts.OpaqueRecord04* h) {
        return *(NativeStatusRef**)h;
    }

    /// <summary>
    /// Single-byte bool return, as with the other iterator comparisons.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PathIteratorEquals(StdLayouts.OpaqueRecord06* h, StdLayouts.OpaqueRecord06* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// The elements are PathOfTravel pointers, and the fixed 8-byte step keeps in line with them
    /// only where pointers are 8 bytes wide.
    /// </summary>
    internal static unsafe StdLayouts.OpaqueRecord06* PathIteratorAdvance(StdLayouts.OpaqueRecord06* h) {
        *(long*)h = *(long*)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the current element's address, a pointer to a PathOfTravel pointer.
    /// </summary>
    internal static unsafe PathOfTravel** PathIteratorGetPointer(StdLayouts.OpaqueRecord06* h) {
        return *(PathOfTravel***)h;
    }

    /// <summary>
    /// Single-byte bool return, as with the other iterator comparisons.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StatusIteratorEquals(StdLayouts.OpaqueRecord08* h, StdLayouts.OpaqueRecord08* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Moves 4 bytes per step, the same width the enum converters use when they read this status
    /// type as an int.
    /// </summary>
    internal static unsafe StdLayouts.OpaqueRecord08* StatusIteratorAdvance(StdLayouts.OpaqueRecord08* h) {
        *(long*)h = *(long*)h + 4L;
        return h;
    }

    /// <summary>
    /// Returns the address of the current status value. Reading it through the status FromNative
    /// converter gives the managed enum.
    /// </summary>
    internal static unsafe PathOfTravelCalculationStatus.Enum* StatusIteratorGetPointer(StdLayouts.OpaqueRecord08* h) {
        return *(PathOfTravelCalculationStatus.Enum**)h;
    }
}
