using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

internal partial class Module1 {
    /// <summary>
    /// Converts a native detail model to its proxy.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertDetailModel(
        EnergyAnalysisDetailModel* nativeObj,
        ref EnergyAnalysisDetailModelProxy managedObj
    ) {
        // Forwards to the shared detail-model conversion; the tagged overload below does the same.
        NativeToManagedDetailModel(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native space list to a proxy list.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertSpaceList(
        NativeSpaceListHandle* nativeObj,
        ref IList<EnergyAnalysisSpaceProxy> managedObj
    ) {
        // The empty tag value only selects the array-converting overload; it carries no data.
        _api_proxytype_tag_arr convParam;
        convParam = new _api_proxytype_tag_arr();
        ConvertSpaceArray(nativeObj, ref managedObj, convParam);
    }

    /// <summary>
    /// Converts a native surface list to a proxy list.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertSurfaceList(
        NativeSurfaceListHandle* nativeObj,
        ref IList<EnergyAnalysisSurfaceProxy> managedObj
    ) {
        // The tag only picks the array overload.
        _api_proxytype_tag_arr convParam;
        convParam = new _api_proxytype_tag_arr();
        ConvertSurfaceArray(nativeObj, ref managedObj, convParam);
    }

    /// <summary>
    /// Converts a native opening list to a proxy list.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertOpeningList(
        NativeOpeningListHandle* nativeObj,
        ref IList<EnergyAnalysisOpeningProxy> managedObj
    ) {
        // The tag only picks the array overload.
        _api_proxytype_tag_arr convParam;
        convParam = new _api_proxytype_tag_arr();
        ConvertOpeningArray(nativeObj, ref managedObj, convParam);
    }

    /// <summary>
    /// Check whether the polyloop handle holds no object.
    /// </summary>
    /// <param name="x">The x value.</param>
    /// <param name="__unnamed001">The __unnamed001 value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmptyPolyloopHandle(
        NativePolyloopHandle* x,
        void* __unnamed001
    ) {
        // Only the first eight bytes are checked; the second argument is ignored.
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Converts a native gbXML opening type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertGbXmlOpeningType(
        gbXMLOpeningType.Enum* nativeObj,
        ref gbXMLOpeningTypeProxy managedObj
    ) {
        // Converts by numeric value, so the proxy enum's members must keep the same integer values
        // as the native enum, or values map to the wrong member.
        managedObj = (gbXMLOpeningTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native host or link element id.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertLinkElementId(
        HostOrLinkElementId* nativeObj,
        ref LinkElementIdProxy managedObj
    ) {
        NativeToManagedLinkElementId(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native opening type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertOpeningType(
        EnergyAnalysisOpeningType.Enum* nativeObj,
        ref EnergyAnalysisOpeningTypeProxy managedObj
    ) {
        // Numeric cast; both enums must keep matching integer values.
        managedObj = (EnergyAnalysisOpeningTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native surface.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertSurface(
        EnergyAnalysisSurface* nativeObj,
        ref EnergyAnalysisSurfaceProxy managedObj
    ) {
        NativeToManagedSurface(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native construction.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertConstruction(
        EnergyAnalysisConstruction* nativeObj,
        ref EnergyAnalysisConstructionProxy managedObj
    ) {
        NativeToManagedConstruction(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native window type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertWindowType(
        EnergyAnalysisWindowType* nativeObj,
        ref EnergyAnalysisWindowTypeProxy managedObj
    ) {
        NativeToManagedWindowType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native polyloop handle; an empty handle gives null.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertPolyloop(
        NativePolyloopHandle* nativeObj,
        ref PolyloopProxy managedObj
    ) {
        // A handle whose first eight bytes are zero holds no polyloop, so it maps to null instead
        // of being passed on for conversion.
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
        } else NativeToManagedPolyloop(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native polyloop list to a proxy list.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertPolyloopList(
        NativePolyloopListHandle* nativeObj,
        ref IList<PolyloopProxy> managedObj
    ) {
        // The owner-array tag selects the overload that treats the polyloops as owned by the list,
        // unlike the plain array tag used for spaces and surfaces.
        _api_proxytype_tag_ownerarr convParam;
        convParam = new _api_proxytype_tag_ownerarr();
        ConvertPolyloopOwnerArray(nativeObj, ref managedObj, convParam);
    }

    /// <summary>
    /// Converts a native gbXML surface type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertGbXmlSurfaceType(
        gbXMLSurfaceType.Enum* nativeObj,
        ref gbXMLSurfaceTypeProxy managedObj
    ) {
        // Numeric cast; both enums must keep matching integer values.
        managedObj = (gbXMLSurfaceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native surface type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertSurfaceType(
        EnergyAnalysisSurfaceType.Enum* nativeObj,
        ref EnergyAnalysisSurfaceTypeProxy managedObj
    ) {
        // Numeric cast; both enums must keep matching integer values.
        managedObj = (EnergyAnalysisSurfaceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native space.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertSpace(
        EnergyAnalysisSpace* nativeObj,
        ref EnergyAnalysisSpaceProxy managedObj
    ) {
        NativeToManagedSpace(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native map of doubles to a dictionary.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    internal static unsafe void ConvertDoubleMap(
        NativeLayouts.NativeDoubleMap* nativeObj,
        ref IDictionary<double,
        double> managedObj
    ) {
        // The map tag selects the overload that copies entries into the dictionary.
        _api_proxytype_tag_map convParam;
        convParam = new _api_proxytype_tag_map();
        ConvertDoubleMapEntries(nativeObj, ref managedObj, convParam);
    }

    /// <summary>
    /// Releases a native buffer.
    /// </summary>
    /// <param name="_Al">The _Al value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    internal static unsafe void DeallocateNativeBuffer(
        NativeLayouts.NativeAllocator* _Al,
        std.NativeElementBlock* _Ptr
    ) {
        // Tears down the node list held in the block; the allocator argument is not used here.
        DestroyNodeList((std.NativeNodeBase*)_Ptr, (NativeAllocatorBase*)_Ptr);
    }

    /// <summary>
    /// Allocates a native buffer.
    /// </summary>
    /// <param name="_Al">The _Al value.</param>
    /// <param name="_Count">The _Count value.</param>
    /// <returns>The allocated block.</returns>
    internal static unsafe std.NativeElementBlock* AllocateNativeBuffer(
        NativeLayouts.NativeAllocator* _Al,
        ulong _Count
    ) {
        // Requests the count with a 16-byte element size and no placement hint; the result is used
        // as the element block.
        return (std.NativeElementBlock*)MapMemory(_Count, 16ul, null);
    }

    /// <summary>
    /// Takes the special parameter value out of its handle.
    /// </summary>
    /// <param name="handle">The handle value.</param>
    /// <returns>The detached value.</returns>
    internal static unsafe SpecialParameterValue* DetachSpecialValue(
        NativeSpecialParamHandle* handle
    ) {
        // Reads the stored pointer before clearing it, so the caller gets the value and becomes
        // its owner.
        SpecialParameterValue* value = *(
            SpecialParameterValue**)handle;
        *(
            SpecialParameterValue**)handle = null;
        // The handle now holds null, so releasing the handle afterwards leaves the returned value
        // alone.
        return value;
    }

    /// <summary>
    /// Stores a special parameter value in its handle.
    /// </summary>
    /// <param name="handle">The handle value.</param>
    /// <param name="value">The value to store.</param>
    /// <returns>The handle.</returns>
    internal static unsafe NativeSpecialParamHandle* AttachSpecialValue(
        NativeSpecialParamHandle* handle,
        SpecialParameterValue* value
    ) {
        *(
            SpecialParameterValue**)handle = value;
        // Overwrites the slot with no release of any earlier value, so the caller must detach or
        // release the previous value first.
        return handle;
    }

    /// <summary>
    /// Takes the double parameter value out of its handle.
    /// </summary>
    /// <param name="handle">The handle value.</param>
    /// <returns>The detached value.</returns>
    internal static unsafe DoubleParameterValue* DetachDoubleValue(
        NativeDoubleParamHandle* handle
    ) {
        // Reads the stored pointer before clearing it, so ownership moves to the caller.
        DoubleParameterValue* value = *(
            DoubleParameterValue**)handle;
        *(
            DoubleParameterValue**)handle = null;
        // The handle is null from here on, so only the caller holds the returned pointer.
        return value;
    }

    /// <summary>
    /// Stores a double parameter value in its handle.
    /// </summary>
    /// <param name="handle">The handle value.</param>
    /// <param name="value">The value to store.</param>
    /// <returns>The handle.</returns>
    internal static unsafe NativeDoubleParamHandle* AttachDoubleValue(
        NativeDoubleParamHandle* handle,
        DoubleParameterValue* value
    ) {
        *(
            DoubleParameterValue**)handle = value;
        // Overwrites the slot with no release of any earlier value; detach the previous value
        // first if it must live on or be freed.
        return handle;
    }

    /// <summary>
    /// Gets the analyzer held by a handle.
    /// </summary>
    /// <param name="handle">The handle value.</param>
    /// <returns>The resulting BuildingEnvelopeAnalyzer*.</returns>
    internal static unsafe BuildingEnvelopeAnalyzer* GetAnalyzerPointer(
        NativeAnalyzerHandle* handle
    ) {
        // Only reads the pointer and leaves the handle in place, so the handle keeps ownership,
        // unlike the convert-from-native overloads.
        return *(
            BuildingEnvelopeAnalyzer**)handle;
    }

    /// <summary>
    /// Allocates a native array.
    /// </summary>
    /// <param name="allocator">The allocator value.</param>
    /// <param name="nObjects">The nObjects value.</param>
    /// <param name="hint">The hint value.</param>
    /// <returns>The allocated block.</returns>
    internal static unsafe std.NativeElementBlock* AllocateNativeArray(
        NativeLayouts.NativeAllocator* allocator,
        ulong nObjects,
        void* hint
    ) {
        // Same allocation as AllocateNativeBuffer except that the caller's hint is passed through.
        return (std.NativeElementBlock*)MapMemory(nObjects, 16ul, hint);
    }

    /// <summary>
    /// Reads a native bool.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ReadNativeBool(
        bool* nativeObj,
        ref bool managedObj,
        _api_proxytype_tag_implicit __unnamed002
    ) {
        // Any nonzero byte counts as true, so native booleans stored as values other than 1 still
        // read as true.
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Writes a bool to native memory.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void WriteNativeBool(
        ref bool managedObj,
        bool* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_implicit __unnamed003
    ) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Reads a native double.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ReadNativeDouble(
        double* nativeObj,
        ref double managedObj,
        _api_proxytype_tag_implicit __unnamed002
    ) {
        managedObj = (double)*nativeObj;
    }

    /// <summary>
    /// Writes a double to native memory.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void WriteNativeDouble(
        ref double managedObj,
        double* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_implicit __unnamed003
    ) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Converts a document proxy to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertDocumentToNative(
        ref DocumentProxy managedObj,
        ADocument** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003
    ) {
        ManagedToNativeDocument(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts envelope analyzer options to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertEnvelopeOptionsToNative(
        ref BuildingEnvelopeAnalyzerOptionsProxy managedObj,
        BuildingEnvelopeAnalyzerOptions** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003
    ) {
        ManagedToNativeBuildingEnvelopeOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Takes ownership of a native analyzer and wraps it in a proxy.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertAnalyzerFromNative(
        NativeAnalyzerHandle* nativeObj,
        ref BuildingEnvelopeAnalyzerProxy managedObj,
        _api_proxytype_tag_owner __unnamed002
    ) {
        // Reads the raw analyzer pointer first only to decide between the null result and taking
        // ownership.
        BuildingEnvelopeAnalyzer* h = *(
            BuildingEnvelopeAnalyzer**)nativeObj;
        // A null native analyzer gives a null proxy, and the handle is left as it was.
        if (h == null) {
            managedObj = null;
        } else
        {
            h = *(
                BuildingEnvelopeAnalyzer**)nativeObj;
            *(
                BuildingEnvelopeAnalyzer**)nativeObj = null;
            // The proxy is built from the pointer taken just above, after the handle has already
            // let go of it.
            managedObj = new Autodesk.Revit.Proxy.DB.Analysis.BuildingEnvelopeAnalyzerProxy(h);
        }
    }

    /// <summary>
    /// Writes an int to native memory.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void WriteNativeInt(
        ref int managedObj,
        int* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_implicit __unnamed003
    ) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    /// <param name="_Arg">The _Arg value.</param>
    /// <returns>The resulting double*.</returns>
    internal static unsafe double* ForwardDoublePointer(
        double* _Arg
    ) {
        return _Arg;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    /// <param name="_Arg">The _Arg value.</param>
    /// <returns>The resulting Err*.</returns>
    internal static unsafe Err* ForwardErrPointer(
        Err* _Arg
    ) {
        return _Arg;
    }

    /// <summary>
    /// Converts a native string to a managed string.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertNativeStringToManaged(
        AString* nativeObj,
        ref string managedObj,
        _api_proxytype_tag_astring __unnamed002
    ) {
        // Builds the managed string from the character pointer the native string exposes, and
        // copies its contents.
        managedObj = new string(AStringGetChars(nativeObj));
    }

    /// <summary>
    /// Converts a native report style.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertReportStyleFromNative(
        SystemsAnalysisReportStyle.Enum* nativeObj,
        ref SystemsAnalysisReportStyleProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast from the native 32-bit value; the proxy enum must keep the same numbering.
        managedObj = (SystemsAnalysisReportStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a report style to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertReportStyleToNative(
        ref SystemsAnalysisReportStyleProxy managedObj,
        SystemsAnalysisReportStyle.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_enum __unnamed003
    ) {
        *(
            int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Converts a native time to a DateTime.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertNativeTimeToManaged(
        ATime* nativeObj,
        ref DateTime managedObj,
        _api_proxytype_tag_atime __unnamed002
    ) {
        NativeToManagedTime(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a managed string to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertManagedStringToNative(
        string managedObj,
        AString* nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_astring __unnamed003
    ) {
        ManagedToNativeString(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native systems analysis report view.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertViewReportFromNative(
        DBViewSystemsAnalysisReport* nativeObj,
        ref ViewSystemsAnalysisReportProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedViewReport(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts systems analysis options to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertSystemsOptionsToNative(
        ref SystemsAnalysisOptionsProxy managedObj,
        SystemsAnalysisOptions** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003
    ) {
        ManagedToNativeSystemsAnalysisOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts an element id to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertElementIdToNative(
        ElementIdProxy managedObj,
        ElementId* nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_elementid __unnamed003
    ) {
        ManagedToNativeElementId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native element id.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertElementIdFromNative(
        ElementId* nativeObj,
        ref ElementIdProxy managedObj,
        _api_proxytype_tag_elementid __unnamed002
    ) {
        // The proxy is built by value from the native id.
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Reads a native int.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ReadNativeInt(
        int* nativeObj,
        ref int managedObj,
        _api_proxytype_tag_implicit __unnamed002
    ) {
        managedObj = (int)*nativeObj;
    }

    /// <summary>
    /// Converts a native energy model type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertEnergyModelTypeFromNative(
        EnergyModelType.Enum* nativeObj,
        ref EnergyModelTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; an unknown native value becomes an unnamed proxy value and is not
        // rejected.
        managedObj = (EnergyModelTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts an energy model type to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertEnergyModelTypeToNative(
        ref EnergyModelTypeProxy managedObj,
        EnergyModelType.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_enum __unnamed003
    ) {
        *(
            int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Converts a native detail model tier.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertDetailModelTierFromNative(
        EnergyAnalysisDetailModelTier.Enum* nativeObj,
        ref EnergyAnalysisDetailModelTierProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; both enums must keep matching integer values.
        managedObj = (EnergyAnalysisDetailModelTierProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a detail model tier to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertDetailModelTierToNative(
        ref EnergyAnalysisDetailModelTierProxy managedObj,
        EnergyAnalysisDetailModelTier.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_enum __unnamed003
    ) {
        *(
            int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Converts detail model options to native.
    /// </summary>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="convParam">The convParam value.</param>
    /// <param name="__unnamed003">The __unnamed003 value.</param>
    internal static unsafe void ConvertDetailModelOptionsToNative(
        ref EnergyAnalysisDetailModelOptionsProxy managedObj,
        EnergyAnalysisDetailModelOptions** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003
    ) {
        ManagedToNativeDetailModelOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native detail model to its proxy.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertDetailModel(
        EnergyAnalysisDetailModel* nativeObj,
        ref EnergyAnalysisDetailModelProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        // Same conversion as the untagged overload; the tag only steers overload choice.
        NativeToManagedDetailModel(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native gbXML opening type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertGbXmlOpeningType(
        gbXMLOpeningType.Enum* nativeObj,
        ref gbXMLOpeningTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; matches the tagless overload above.
        managedObj = (gbXMLOpeningTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native host or link element id.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertLinkElementId(
        HostOrLinkElementId* nativeObj,
        ref LinkElementIdProxy managedObj,
        _api_proxytype_tag_hostorlinkelementid __unnamed002
    ) {
        NativeToManagedLinkElementId(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native opening type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertOpeningType(
        EnergyAnalysisOpeningType.Enum* nativeObj,
        ref EnergyAnalysisOpeningTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; matches the tagless overload above.
        managedObj = (EnergyAnalysisOpeningTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native surface.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertSurface(
        EnergyAnalysisSurface* nativeObj,
        ref EnergyAnalysisSurfaceProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedSurface(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native construction.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertConstruction(
        EnergyAnalysisConstruction* nativeObj,
        ref EnergyAnalysisConstructionProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedConstruction(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native window type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertWindowType(
        EnergyAnalysisWindowType* nativeObj,
        ref EnergyAnalysisWindowTypeProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedWindowType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts an owned native polyloop handle; an empty handle gives null.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertPolyloopOwned(
        NativePolyloopHandle* nativeObj,
        ref PolyloopProxy managedObj,
        _api_proxytype_tag_owner __unnamed002
    ) {
        // Same emptiness test as the unowned overload: a zero first word means no polyloop, and
        // the proxy is set to null.
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
        } else NativeToManagedPolyloop(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native gbXML surface type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertGbXmlSurfaceType(
        gbXMLSurfaceType.Enum* nativeObj,
        ref gbXMLSurfaceTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; matches the tagless overload above.
        managedObj = (gbXMLSurfaceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native surface type.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertSurfaceType(
        EnergyAnalysisSurfaceType.Enum* nativeObj,
        ref EnergyAnalysisSurfaceTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002
    ) {
        // Numeric cast; matches the tagless overload above.
        managedObj = (EnergyAnalysisSurfaceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native space.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertSpace(
        EnergyAnalysisSpace* nativeObj,
        ref EnergyAnalysisSpaceProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedSpace(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    /// <param name="_Arg">The _Arg value.</param>
    /// <returns>The same pointer.</returns>
    internal static unsafe std.NativeElementBlock* ForwardNativePointer(
        std.NativeElementBlock* _Arg
    ) {
        return _Arg;
    }

    /// <summary>
    /// Releases a native buffer.
    /// </summary>
    /// <param name="allocator">The allocator value.</param>
    /// <param name="block">The block value.</param>
    internal static unsafe void DeallocateNativeBuffer2(
        NativeLayouts.NativeAllocator* allocator,
        std.NativeElementBlock* block
    ) {
        // Same teardown as DeallocateNativeBuffer; the allocator argument is not used.
        DestroyNodeList((std.NativeNodeBase*)block, (NativeAllocatorBase*)block);
    }

    /// <summary>
    /// Destroys a native buffer and frees its memory when asked to.
    /// </summary>
    /// <param name="block">The block value.</param>
    /// <param name="flags">The flags value.</param>
    /// <returns>The block.</returns>
    internal static unsafe void* FreeNativeBuffer(
        std.NativeElementBlock* block,
        uint flags
    ) {
        // The contents are always destroyed; the memory is freed only when flag bit 1 is set, so a
        // caller that owns the storage elsewhere passes 0.
        DestroyNodeList((std.NativeNodeBase*)block, (NativeAllocatorBase*)block);
        if ((flags & 1u) != 0u) {
            // Frees 16 bytes, the size of the block header itself.
            delete((void*)block,
                16ul);
        }
        // Returns the block address even after it has been freed, so the caller must not
        // dereference it when bit 1 was set.
        return (void*)block;
    }

    /// <summary>
    /// Destroys a native buffer.
    /// </summary>
    /// <param name="block">The block value.</param>
    internal static unsafe void DestroyNativeBuffer(
        std.NativeElementBlock* block
    ) {
        // Destroys the contents only, and never frees the block's own memory.
        DestroyNodeList((std.NativeNodeBase*)block, (NativeAllocatorBase*)block);
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    /// <param name="target">The target value.</param>
    internal static unsafe void NoOpReleaseRange(
        NativeLayouts.NativeRangeHandle* target
    ) {
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    /// <param name="target">The target value.</param>
    internal static unsafe void NoOpReleaseEmpty(
        NativeLayouts.NativeEmptyHandle* target
    ) {
    }

    /// <summary>
    /// Check whether the range is not at its end.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="x">The x value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotAtEnd(
        NativeLayouts.NativeFindable* target,
        NativeLayouts.NativeRangeHandle* x
    ) {
        // Negation of IsAtEnd, for use as a loop condition.
        return !IsAtEnd(target, x);
    }

    /// <summary>
    /// Check whether two polyloop iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PolyloopIteratorNotEquals(
        NativeLayouts2.LongRecordK* target,
        NativeLayouts2.LongRecordK* _Right
    ) {
        // Iterators are compared by address alone, so both must come from the same list for the
        // end test to mean anything.
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance a polyloop iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordK* AdvancePolyloopIterator(
        NativeLayouts2.LongRecordK* target
    ) {
        *(long*)target = *(long*)target + 8L;
        return target;
    }

    /// <summary>
    /// Dereference a polyloop iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe NativePolyloopHandle* DereferencePolyloopIterator(
        NativeLayouts2.LongRecordK* target
    ) {
        return *(NativePolyloopHandle**)target;
    }

    /// <summary>
    /// Check whether two opening iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OpeningIteratorNotEquals(
        NativeLayouts2.LongRecordF* target,
        NativeLayouts2.LongRecordF* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance an opening iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordF* AdvanceOpeningIterator(
        NativeLayouts2.LongRecordF* target
    ) {
        *(long*)target = *(long*)target + 8L;
        return target;
    }

    /// <summary>
    /// Dereference an opening iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe EnergyAnalysisOpening** DereferenceOpeningIterator(
        NativeLayouts2.LongRecordF* target
    ) {
        // Returns the address of the current slot; the caller reads it again to reach the opening.
        return *(
            EnergyAnalysisOpening***)target;
    }

    /// <summary>
    /// Check whether two surface iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SurfaceIteratorNotEquals(
        NativeLayouts2.LongRecordH* target,
        NativeLayouts2.LongRecordH* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance a surface iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordH* AdvanceSurfaceIterator(
        NativeLayouts2.LongRecordH* target
    ) {
        *(long*)target = *(long*)target + 8L;
        return target;
    }

    /// <summary>
    /// Dereference a surface iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe EnergyAnalysisSurface** DereferenceSurfaceIterator(
        NativeLayouts2.LongRecordH* target
    ) {
        return *(
            EnergyAnalysisSurface***)target;
    }

    /// <summary>
    /// Check whether two space iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SpaceIteratorNotEquals(
        NativeLayouts2.LongRecordG* target,
        NativeLayouts2.LongRecordG* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance a space iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordG* AdvanceSpaceIterator(
        NativeLayouts2.LongRecordG* target
    ) {
        *(long*)target = *(long*)target + 8L;
        return target;
    }

    /// <summary>
    /// Dereference a space iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe EnergyAnalysisSpace** DereferenceSpaceIterator(
        NativeLayouts2.LongRecordG* target
    ) {
        return *(
            EnergyAnalysisSpace***)target;
    }

    /// <summary>
    /// Check whether two element id iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ElementIdIteratorNotEquals(
        NativeLayouts2.LongRecordE* target,
        NativeLayouts2.LongRecordE* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance an element id iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordE* AdvanceElementIdIterator(
        NativeLayouts2.LongRecordE* target
    ) {
        *(long*)target = *(long*)target + 8L;
        return target;
    }

    /// <summary>
    /// Dereference an element id iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe ElementId* DereferenceElementIdIterator(
        NativeLayouts2.LongRecordE* target
    ) {
        return *(
            ElementId**)target;
    }

    /// <summary>
    /// Check whether two point iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool XyzIteratorNotEquals(
        NativeLayouts2.LongRecordL* target,
        NativeLayouts2.LongRecordL* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance a point iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordL* AdvanceXyzIterator(
        NativeLayouts2.LongRecordL* target
    ) {
        *(long*)target = *(long*)target + 24L;
        return target;
    }

    /// <summary>
    /// Dereference a point iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe XYZUtils.XYZ* DereferenceXyzIterator(
        NativeLayouts2.LongRecordL* target
    ) {
        // The iterator word is the address of the current point itself, since points are stored
        // inline.
        return *(
            XYZUtils.XYZ**)target;
    }

    /// <summary>
    /// Check whether two host or link id iterators differ.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HostLinkIteratorNotEquals(
        NativeLayouts2.LongRecordI* target,
        NativeLayouts2.LongRecordI* _Right
    ) {
        return *(long*)target != *(long*)_Right;
    }

    /// <summary>
    /// Advance a host or link id iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordI* AdvanceHostLinkIterator(
        NativeLayouts2.LongRecordI* target
    ) {
        *(long*)target = *(long*)target + 16L;
        return target;
    }

    /// <summary>
    /// Dereference a host or link id iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The current element.</returns>
    internal static unsafe HostOrLinkElementId* DereferenceHostLinkIterator(
        NativeLayouts2.LongRecordI* target
    ) {
        // The iterator word is the address of the current id, which lives inline in the array.
        return *(
            HostOrLinkElementId**)target;
    }

    /// <summary>
    /// Destroys a native list node.
    /// </summary>
    /// <param name="target">The target value.</param>
    internal static unsafe void DestroyNativeNode(
        std.NativeNodeList* target
    ) {
        // Destroys the list contents in place; the node memory itself stays.
        DestroyNodeList((std.NativeNodeBase*)target, (NativeAllocatorBase*)target);
    }

    /// <summary>
    /// Gets the begin iterator of an opening list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordF* GetOpeningIteratorBegin(
        NativeOpeningListHandle* target,
        NativeLayouts2.LongRecordF* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        // The begin iterator is the address taken from the list's first word; the matching end
        // comes from GetOpeningIteratorEnd.
        return result;
    }

    /// <summary>
    /// Gets the end iterator of an opening list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordF* GetOpeningIteratorEnd(
        NativeOpeningListHandle* target,
        NativeLayouts2.LongRecordF* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of a surface list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordH* GetSurfaceIteratorBegin(
        NativeSurfaceListHandle* target,
        NativeLayouts2.LongRecordH* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of a surface list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordH* GetSurfaceIteratorEnd(
        NativeSurfaceListHandle* target,
        NativeLayouts2.LongRecordH* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of a space list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordG* GetSpaceIteratorBegin(
        NativeSpaceListHandle* target,
        NativeLayouts2.LongRecordG* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of a space list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordG* GetSpaceIteratorEnd(
        NativeSpaceListHandle* target,
        NativeLayouts2.LongRecordG* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of a polyloop list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordK* GetPolyloopIteratorBegin(
        NativePolyloopListRef* target,
        NativeLayouts2.LongRecordK* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of a polyloop list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordK* GetPolyloopIteratorEnd(
        NativePolyloopListRef* target,
        NativeLayouts2.LongRecordK* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of a host or link id list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordI* GetHostLinkIteratorBegin(
        NativeHostLinkListRef* target,
        NativeLayouts2.LongRecordI* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of a host or link id list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordI* GetHostLinkIteratorEnd(
        NativeHostLinkListRef* target,
        NativeLayouts2.LongRecordI* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of an element id list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordE* GetElementIdIteratorBegin(
        NativeElementIdListHandle* target,
        NativeLayouts2.LongRecordE* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of an element id list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordE* GetElementIdIteratorEnd(
        NativeElementIdListHandle* target,
        NativeLayouts2.LongRecordE* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the begin iterator of a point list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordL* GetXyzIteratorBegin(
        NativeXyzListHandle* target,
        NativeLayouts2.LongRecordL* result
    )
    {
        *(long*)result = (long)ToRawPointer(*(sbyte**)target);
        return result;
    }

    /// <summary>
    /// Gets the end iterator of a point list.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordL* GetXyzIteratorEnd(
        NativeXyzListHandle* target,
        NativeLayouts2.LongRecordL* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Clears a node handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeNodeHandle* ClearNodeHandle(
        std.NativeNodeHandle* target
    ) {
        *(long*)target = 0L;
        return target;
    }

    /// <summary>
    /// Clears a node iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe std.NativeNodeIterator* ClearNodeIterator(
        std.NativeNodeIterator* target
    ) {
        *(long*)target = 0L;
        return target;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    /// <param name="target">The target value.</param>
    internal static unsafe void NoOpReleaseTag(
        NativeLayouts.NativeTagHandle* target
    ) {
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    /// <param name="target">The target value.</param>
    internal static unsafe void NoOpReleaseFindable(
        NativeLayouts.NativeFindable* target
    ) {
    }

    /// <summary>
    /// Releases a node handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeNodeHandle* DestroyNodeHandle(
        std.NativeNodeHandle* target
    ) {
        // Releases what the handle refers to and returns the same handle, so the caller can keep
        // using or clear it.
        ReleaseNodeValue((std.NativeNodeValue*)target);
        return target;
    }

    /// <summary>
    /// Clears a node value.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The node value.</returns>
    internal static unsafe std.NativeNodeValue* ZeroNodeValue(
        std.NativeNodeValue* target
    ) {
        *(long*)target = 0L;
        return target;
    }

    /// <summary>
    /// Check whether two polyloop iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PolyloopIteratorEquals(
        NativeLayouts2.LongRecordK* target,
        NativeLayouts2.LongRecordK* _Right
    ) {
        // Compared by address only.
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points a polyloop iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordK* SetPolyloopIterator(
        NativeLayouts2.LongRecordK* target,
        NativePolyloopHandle* _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two opening iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OpeningIteratorEquals(
        NativeLayouts2.LongRecordF* target,
        NativeLayouts2.LongRecordF* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points an opening iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordF* SetOpeningIterator(
        NativeLayouts2.LongRecordF* target,
        EnergyAnalysisOpening** _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two surface iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SurfaceIteratorEquals(
        NativeLayouts2.LongRecordH* target,
        NativeLayouts2.LongRecordH* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points a surface iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordH* SetSurfaceIterator(
        NativeLayouts2.LongRecordH* target,
        EnergyAnalysisSurface** _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two space iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SpaceIteratorEquals(
        NativeLayouts2.LongRecordG* target,
        NativeLayouts2.LongRecordG* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points a space iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordG* SetSpaceIterator(
        NativeLayouts2.LongRecordG* target,
        EnergyAnalysisSpace** _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two element id iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ElementIdIteratorEquals(
        NativeLayouts2.LongRecordE* target,
        NativeLayouts2.LongRecordE* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points an element id iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordE* SetElementIdIterator(
        NativeLayouts2.LongRecordE* target,
        ElementId* _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two point iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool XyzIteratorEquals(
        NativeLayouts2.LongRecordL* target,
        NativeLayouts2.LongRecordL* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points a point iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordL* SetXyzIterator(
        NativeLayouts2.LongRecordL* target,
        XYZUtils.XYZ* _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Check whether two host or link id iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HostLinkIteratorEquals(
        NativeLayouts2.LongRecordI* target,
        NativeLayouts2.LongRecordI* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Points a host or link id iterator at an element.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Ptr">The _Ptr value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe NativeLayouts2.LongRecordI* SetHostLinkIterator(
        NativeLayouts2.LongRecordI* target,
        HostOrLinkElementId* _Ptr
    ) {
        *(long*)target = (long)_Ptr;
        return target;
    }

    /// <summary>
    /// Gets the block a list head points to.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The block.</returns>
    internal static unsafe std.NativeElementBlock* GetListHeadTarget(
        NativeLayouts.NativeBufferHandle* target
    ) {
        // Returns the stored block pointer without taking ownership of it.
        return *(std.NativeElementBlock**)target;
    }

    /// <summary>
    /// Views a node list as its node base.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The node base.</returns>
    internal static unsafe std.NativeNodeBase* CastToNativeNode(
        std.NativeNodeList* target
    ) {
        return (std.NativeNodeBase*)target;
    }

    /// <summary>
    /// Views a node list as its allocator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* CastToAllocatorBase(
        std.NativeNodeList* target
    ) {
        return (NativeAllocatorBase*)target;
    }

    /// <summary>
    /// Copies the list link into a node handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeNodeHandle* CopyNodeLink(
        std.NativeNodeList* target,
        std.NativeNodeHandle* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Points a node handle at a node.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="node">The node value.</param>
    /// <param name="list">The list value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeNodeHandle* InitNodeHandle(
        std.NativeNodeHandle* target,
        std.NativeNodePointer* node,
        std.NativeNodeBase* list
    ) {
        *(long*)target = (long)node;
        return target;
    }

    /// <summary>
    /// Points a node iterator at a node.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="node">The node value.</param>
    /// <param name="list">The list value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe std.NativeNodeIterator* InitNodeIterator(
        std.NativeNodeIterator* target,
        std.NativeNodePointer* node,
        std.NativeNodeBase* list
    ) {
        *(long*)target = (long)node;
        return target;
    }

    /// <summary>
    /// Gets the address of the value held by the node a handle points to.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The value address.</returns>
    internal static unsafe std.NativeNodeValueSlot* GetNodeValueAddress(
        std.NativeNodeHandle* target
    ) {
        // The node's value lies 32 bytes past the node's start, so this offset must follow the
        // native node layout or reads land in the link fields.
        return (std.NativeNodeValueSlot*)(*(long*)target + 32L);
    }

    /// <summary>
    /// Check whether two node iterators are equal.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Right">The _Right value.</param>
    /// <returns>The resulting bool.</returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorEquals(
        std.NativeNodeIterator* target,
        std.NativeNodeIterator* _Right
    ) {
        return *(long*)target == *(long*)_Right;
    }

    /// <summary>
    /// Releases a node iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe std.NativeNodeIterator* DestroyNodeIterator(
        std.NativeNodeIterator* target
    ) {
        // Releases what the iterator refers to and returns the same iterator.
        ReleaseNodeValue((std.NativeNodeValue*)target);
        return target;
    }

    /// <summary>
    /// Sets a node value to a node.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Pnode">The _Pnode value.</param>
    /// <param name="_Plist">The _Plist value.</param>
    /// <returns>The node value.</returns>
    internal static unsafe std.NativeNodeValue* SetNodeValue(
        std.NativeNodeValue* target,
        std.NativeNodePointer* _Pnode,
        std.NativeNodeBase* _Plist
    ) {
        *(long*)target = (long)_Pnode;
        return target;
    }

    /// <summary>
    /// Views a bag as its allocator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* CastBagToAllocator(
        std.NativeBag* target
    ) {
        return (NativeAllocatorBase*)target;
    }

    /// <summary>
    /// Views a node list as its node base.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The node base.</returns>
    internal static unsafe std.NativeNodeBase* CastToNodeBaseRef(
        std.NativeNodeList* target
    ) {
        return (std.NativeNodeBase*)target;
    }

    /// <summary>
    /// Copies the list link into a node iterator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The iterator.</returns>
    internal static unsafe std.NativeNodeIterator* CopyNodeIteratorLink(
        std.NativeNodeList* target,
        std.NativeNodeIterator* result
    ) {
        *(long*)result = *(long*)target;
        return result;
    }

    /// <summary>
    /// Gets the address of the value held by the node an iterator points to.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The value address.</returns>
    internal static unsafe std.NativeNodeValueSlot* GetNodeIteratorValueAddress(
        std.NativeNodeIterator* target
    ) {
        // Same 32-byte value offset as GetNodeValueAddress, here through an iterator.
        return (std.NativeNodeValueSlot*)(*(long*)target + 32L);
    }

    /// <summary>
    /// Takes ownership of a native analyzer and wraps it in a proxy.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertAnalyzerFromNativeRef(
        NativeAnalyzerHandle* nativeObj,
        ref BuildingEnvelopeAnalyzerProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        // Works the same way as ConvertAnalyzerFromNative: a null pointer gives a null proxy,
        // otherwise ownership moves to the proxy.
        BuildingEnvelopeAnalyzer* h = *(
            BuildingEnvelopeAnalyzer**)nativeObj;
        if (h == null) {
            managedObj = null;
        } else
        {
            h = *(
                BuildingEnvelopeAnalyzer**)nativeObj;
            *(
                BuildingEnvelopeAnalyzer**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Analysis.BuildingEnvelopeAnalyzerProxy(h);
        }
    }

    /// <summary>
    /// Converts a native opening.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertOpening(
        EnergyAnalysisOpening* nativeObj,
        ref EnergyAnalysisOpeningProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        NativeToManagedOpening(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native polyloop.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ConvertPolyloopRef(
        NativePolyloopHandle* nativeObj,
        ref PolyloopProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002
    ) {
        // Unlike ConvertPolyloop, there is no emptiness check here, so the caller must pass a
        // handle that holds a polyloop.
        NativeToManagedPolyloop(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reads a native double.
    /// </summary>
    /// <param name="nativeObj">The nativeObj value.</param>
    /// <param name="managedObj">The managedObj value.</param>
    /// <param name="__unnamed002">The __unnamed002 value.</param>
    internal static unsafe void ReadNativeDouble2(
        double* nativeObj,
        ref double managedObj,
        _api_proxytype_tag_implicit __unnamed002
    ) {
        // Identical to ReadNativeDouble, kept under its own name.
        managedObj = (double)*nativeObj;
    }

    /// <summary>
    /// Returns the node unchanged.
    /// </summary>
    /// <param name="_Val">The _Val value.</param>
    /// <returns>The same node.</returns>
    internal static unsafe std.NativeNodeBase* ForwardNodeBase(
        std.NativeNodeBase* _Val
    ) {
        return _Val;
    }

    /// <summary>
    /// Returns the node unchanged.
    /// </summary>
    /// <param name="_Val">The _Val value.</param>
    /// <returns>The same node.</returns>
    internal static unsafe std.NativeNodeBase* ForwardNodeBaseCopy(
        std.NativeNodeBase* _Val
    ) {
        return _Val;
    }

    /// <summary>
    /// Views a node list as its allocator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* CastToAllocatorHandle(
        std.NativeNodeList* target
    ) {
        return (NativeAllocatorBase*)target;
    }

    /// <summary>
    /// Returns the allocator unchanged.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="_Al">The _Al value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* ForwardAllocatorBase(
        NativeAllocatorBase* target,
        NativeAllocatorBase* _Al
    ) {
        // The second allocator is ignored; the target is returned as it is.
        return target;
    }

    /// <summary>
    /// Views a bag as its allocator.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* CastBagToAllocatorRef(
        std.NativeBag* target
    ) {
        return (NativeAllocatorBase*)target;
    }

    /// <summary>
    /// Assigns an allocator; allocators hold no state.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="source">The source value.</param>
    /// <returns>The allocator.</returns>
    internal static unsafe NativeAllocatorBase* AssignAllocator(
        NativeAllocatorBase* target,
        NativeAllocatorBase* source
    ) {
        // The source is ignored and nothing is copied, so this stays correct only while allocators
        // carry no state.
        return target;
    }

    /// <summary>
    /// Returns the given wrapper handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <param name="result">The result value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeWrapperHandle* ForwardBawHandle(
        std.NativeNodeList* target,
        std.NativeWrapperHandle* result
    ) {
        // The list argument is unused; the result handle is passed back unchanged.
        return result;
    }

    /// <summary>
    /// Views a node list as a wrapper handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeWrapperHandle* CastToBawHandle(
        std.NativeNodeList* target
    ) {
        return (std.NativeWrapperHandle*)target;
    }

    /// <summary>
    /// Views a wrapper source as a wrapper handle.
    /// </summary>
    /// <param name="target">The target value.</param>
    /// <returns>The handle.</returns>
    internal static unsafe std.NativeWrapperHandle* CastBbaToBawHandle(
        std.NativeWrapperSource* target
    ) {
        return (std.NativeWrapperHandle*)target;
    }
}
