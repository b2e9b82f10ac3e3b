/*
 * Converts values between Revit proxy objects and native records for fabrication, MEP analytical,
 * electrical panel schedule and related types, with one small static method per type and
 * direction. Most ToManaged methods take a native pointer and fill the ref managedObj in one of
 * three ways: a direct cast for enum values, a new proxy built around the pointer, or a hand-off
 * to a WrapNative, FromNative...Handle or Copy...ToManaged helper. ToNative methods go the other
 * way, passing managedObj, the native target and convParam to a helper, or writing a cast enum
 * value straight through the pointer. The IsNative...Empty predicates test a record's p member for
 * null. GeometryElement and MEPNetworkSegmentData conversion repeats that test inline, so a null p
 * yields a default managed value instead of a wrapper call.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Visual;

internal partial class Module1 {
    /// <summary>
    /// Passes the managed ISet of FabricationPartSizeMapProxy, the BitCache target and convParam to
    /// CopyFabricationPartSizeSetToNative, together with a local of the set tag type. Set and
    /// collection copies in this file use that tag type, while list copies use the arr or ownerarr
    /// tag types. Because managedObj goes on by ref, the copy helper may replace the caller's set
    /// reference.
    /// </summary>
    internal static unsafe void ConvertFabricationPartSizeSetToNative(ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> managedObj, BitCache* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_set h;
        CopyFabricationPartSizeSetToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// The reverse of the method above for the same BitCache and ISet pair. The caller's managedObj
    /// holds whatever CopyFabricationPartSizeSetToManaged leaves in it, so any set the caller
    /// passed in may be replaced.
    /// </summary>
    internal static unsafe void ConvertFabricationPartSizeSetToManaged(BitCache* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> managedObj) {
        _api_proxytype_tag_set h;
        uint n = 0;
        CopyFabricationPartSizeSetToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// MarshalAs U1 makes this bool cross to native callers as one byte, 1 for true and 0 for
    /// false, instead of the default four-byte Win32 BOOL. Each IsNative...Empty predicate in this
    /// file carries the same attribute.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBchEmpty(SizedRecord106* x, void* unused) {
        // True exactly when x->p is null. x itself is dereferenced without a check, so it must
        // point at a valid record. SizedRecord106 is also the input type of
        // ConvertFabricationPartRouteEndToManaged.
        return (x->p == null);
    }

    /// <summary>
    /// Same one-byte bool return as the predicate above.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBcjEmpty(SizedRecord113* x, void* unused) {
        // Only p is read, so a record with a non-null p counts as non-empty whatever its other
        // fields hold. SizedRecord113 is also the input type of
        // ConvertFabricationServiceButtonToManaged.
        return (x->p == null);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBckEmpty(SizedRecord115* x, void* unused) {
        // Same null test on p, applied to SizedRecord115 records.
        return (x->p == null);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBclEmpty(NativeQword003* x, void* unused) {
        // NativeQword003 is the record type that ConvertGeometryElementToManaged receives, and
        // that converter repeats this same p-null test before wrapping.
        return (x->p == null);
    }

    internal static unsafe void ConvertConnectorManagerToManaged(ConnectorManager* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorManagerProxy managedObj) {
        // No null test is done here, so whether a null ConnectorManager pointer is allowed depends
        // entirely on WrapNativeConnectorManager. The resulting proxy comes back through the ref
        // managedObj.
        WrapNativeConnectorManager(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertValidationStatusToManaged(ValidationStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Fabrication.ValidationStatusProxy managedObj) {
        // Reads the native value and casts it straight to the proxy type, with no lookup or range
        // check. With enum types on both sides, the cast keeps the underlying number, so a native
        // 7 arrives as a proxy value whose number is 7 even if no named member has it. Both enums
        // must therefore keep matching numbering.
        managedObj = (Autodesk.Revit.Proxy.DB.Fabrication.ValidationStatusProxy)(*nativeObj);
    }

    internal static unsafe void ConvertAssetPropertyUInt64ToManaged(APropertyULonglong* nativeObj, ref Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy managedObj) {
        // The native APropertyULonglong pointer becomes an AssetPropertyUInt64Proxy through
        // WrapNativeAssetPropertyUInt64.
        WrapNativeAssetPropertyUInt64(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertFabricationVersionInfoListToManaged(NativeSocketBlock* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy> managedObj) {
        // The native NativeSocketBlock goes to CopyFabricationVersionInfoListToManaged with an
        // owner-array tag local, and the resulting list is written into the ref managedObj.
        _api_proxytype_tag_ownerarr h;
        CopyFabricationVersionInfoListToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertFabricationServiceButtonToNative(ref Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy managedObj, FabricationServiceButton** nativeObj, ManagedProxyToNativeParameter convParam) {
        // managedObj arrives by ref but is passed on without ref, so
        // FabricationServiceButtonToNative cannot replace the caller's reference. Its result goes
        // through the FabricationServiceButton** slot.
        FabricationServiceButtonToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationPartToManaged(FabricationPart* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationPartProxy managedObj) {
        // The FabricationPart pointer is wrapped by WrapNativeFabricationPart, which receives
        // managedObj by ref and so sets the caller's variable directly.
        WrapNativeFabricationPart(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertFabricationItemFileToNative(ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj, FabricationItemFile** nativeObj, ManagedProxyToNativeParameter convParam) {
        // FabricationItemFileProxy goes to ToNativeFabricationItemFile together with the
        // FabricationItemFile** slot and convParam.
        ToNativeFabricationItemFile(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationHostedInfoToManaged(FabricationHostedInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy managedObj) {
        // Delegates to WrapNativeFabricationHostedInfo with no null test of its own.
        WrapNativeFabricationHostedInfo(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertFabricationRodInfoToManaged(FabricationRodInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy managedObj) {
        // Delegates to WrapNativeFabricationRodInfo with no null test of its own.
        WrapNativeFabricationRodInfo(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertFabricationPartRouteEndToNative(ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy managedObj, FabricationPartRouteEnd** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Counterpart of ConvertFabricationPartRouteEndToManaged below. This direction writes
        // through a FabricationPartRouteEnd** slot, while the reverse reads a SizedRecord106.
        ToNativeFabricationPartRouteEnd(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationPartFitResultToManaged(FabricationPartFitResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartFitResultProxy managedObj) {
        // Direct cast, as in ConvertValidationStatusToManaged: a native value outside the named
        // members passes through as its raw number.
        managedObj = (Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartFitResultProxy)(*nativeObj);
    }

    internal static unsafe void ConvertFabricationSaveJobOptionsToNative(ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationSaveJobOptionsProxy managedObj, FabricationSaveJobOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        // FabricationSaveJobOptionsProxy is converted by ToNativeFabricationSaveJobOptions into
        // the FabricationSaveJobOptions** slot.
        ToNativeFabricationSaveJobOptions(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationDimensionDefinitionListToManaged(NativeDimensionDefinitionArray* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy> managedObj) {
        // An array tag local accompanies this list copy from NativeDimensionDefinitionArray,
        // unlike the owner-array tag used for the version-info and ancillary-usage lists.
        _api_proxytype_tag_arr h;
        CopyFabricationDimensionDefinitionListToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertFabricationDimensionDefinitionToNative(ref Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy managedObj, FabricationDim** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The managed side is named DimensionDefinition and the native side FabricationDim.
        // ToNativeFabricationDim does the work.
        ToNativeFabricationDim(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the cast value straight into the slot nativeObj points at, so nativeObj must be a
    /// valid, writable pointer. As with the ToManaged casts, no range check is made.
    /// </summary>
    internal static unsafe void ConvertFabricationPartJustificationToNative(ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartJustificationProxy managedObj, FabricationPartJustification.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (FabricationPartJustification.Enum)managedObj;
    }

    internal static unsafe void ConvertTransformToNative(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam) {
        // TransformProxy goes to ToNativeTrf, which fills the NativeTransform** slot.
        ToNativeTrf(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationAncillaryUsageListToManaged(NativeRotorBlock* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy> managedObj) {
        // The native NativeRotorBlock is copied into a list of FabricationAncillaryUsageProxy by
        // CopyFabricationAncillaryUsageListToManaged, with an owner-array tag local.
        _api_proxytype_tag_ownerarr h;
        CopyFabricationAncillaryUsageListToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertFabricationPartCompareTypeListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartCompareTypeProxy> managedObj, NativeHandleReset* nativeObj, ManagedProxyToNativeParameter convParam) {
        // Copies the managed list of compare-type values into the NativeHandleReset target.
        // managedObj is passed by ref, so the helper may replace it.
        _api_proxytype_tag_arr h;
        CopyFabricationPartCompareTypeListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// nativeObj is dereferenced before any check, so it must never be null itself. Only its p
    /// member may be null.
    /// </summary>
    internal static unsafe void ConvertGeometryElementToManaged(NativeQword003* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj) {
        // A null p means there is nothing to wrap, so the caller gets a default value (null for a
        // reference-type proxy), and WrapNativeGeometryElement is not called.
        if (nativeObj->p == null) {
            managedObj = default;
        } else {
            // Reached only when p is non-null, so the wrapper never sees an empty NativeQword003.
            WrapNativeGeometryElement(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void ConvertFabricationPartRouteEndToManaged(SizedRecord106* nativeObj, ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy managedObj) {
        // Unlike the GeometryElement converter, no p-null test is done here, even though
        // SizedRecord106 is the type IsNativeBchEmpty tests. Empty records go to
        // FromNativeFabricationPartRouteEndHandle as they are.
        _api_proxytype_tag_owner h;
        FromNativeFabricationPartRouteEndHandle(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertElementToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam) {
        // ElementToNative receives the proxy by value together with the Element** slot and
        // convParam.
        ElementToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationPartTypeToManaged(FabricationPartType* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy managedObj) {
        // FabricationPartType pointer wrapped by WrapNativeFabricationPartType.
        WrapNativeFabricationPartType(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertElementIdListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, NativeElementIdArray* nativeObj, ManagedProxyToNativeParameter convParam) {
        // Copies a list of ElementIdProxy into a NativeElementIdArray with an array tag local.
        // Compare ConvertElementIdCollectionToNative, which takes an ICollection and uses the set
        // tag.
        _api_proxytype_tag_arr h;
        CopyElementIdListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal static unsafe void ConvertLinkElementIdToManaged(HostOrLinkElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj) {
        // The native type is HostOrLinkElementId and the proxy is LinkElementIdProxy.
        // WrapNativeLinkElementId maps one to the other.
        WrapNativeLinkElementId(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertFabricationPartTypeToNative(ref Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy managedObj, FabricationPartType** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Reverse of ConvertFabricationPartTypeToManaged, delegating to
        // FabricationPartTypeToNative.
        FabricationPartTypeToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationServiceToNative(ref Autodesk.Revit.Proxy.DB.FabricationServiceProxy managedObj, FabricationService** nativeObj, ManagedProxyToNativeParameter convParam) {
        // FabricationServiceProxy is converted by ToNativeFabricationService into the
        // FabricationService** slot.
        ToNativeFabricationService(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertFabricationServiceButtonToManaged(SizedRecord113* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy managedObj) {
        // Reads a SizedRecord113, the record type IsNativeBcjEmpty tests. No emptiness check is
        // made here before FromNativeFabricationServiceButtonHandle.
        _api_proxytype_tag_owner h;
        FromNativeFabricationServiceButtonHandle(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertFabricationServiceSettingsToManaged(FabricationServiceSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy managedObj) {
        // Delegates to WrapNativeFabricationServiceSettings.
        WrapNativeFabricationServiceSettings(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertDocumentToManaged(ADocument* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj) {
        // The native ADocument pointer becomes a DocumentProxy through WrapNativeDocument.
        WrapNativeDocument(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertAnalyticalCurrentCalculationDataToManaged(AnalyticalCurrentCalculationData* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AnalyticalCurrentCalculationDataProxy managedObj) {
        // A null native pointer becomes a default managed value and no proxy is built.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            // Otherwise a new proxy is constructed around the pointer with false as its second
            // argument. Because this uses new rather than a wrapper helper, two calls with the
            // same pointer produce two distinct proxy objects.
            managedObj = new Autodesk.Revit.Proxy.DB.Electrical.AnalyticalCurrentCalculationDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertExternalServiceIdToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam) {
        // Unlike the object converters that take a pointer-to-pointer slot, this one receives a
        // single ExternalServiceId pointer and hands it to MarshalExternalServiceIdToNative.
        MarshalExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertAnalyticalCurrentCalculationDataToNative(ref Autodesk.Revit.Proxy.DB.Electrical.AnalyticalCurrentCalculationDataProxy managedObj, AnalyticalCurrentCalculationData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The helper is named ConvertCurrentCalculationDataToNative, without the Analytical
        // prefix, and fills the AnalyticalCurrentCalculationData** slot.
        ConvertCurrentCalculationDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertDuctFittingAndAccessoryPressureDropDataToManaged(DuctFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy managedObj) {
        // Same null-to-default rule as the current-calculation converter.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            // Builds a fresh DuctFittingAndAccessoryPressureDropDataProxy around the pointer,
            // passing false, on every non-null call.
            managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertESSchemaToNative(ref Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy managedObj, ESSchema** nativeObj, ManagedProxyToNativeParameter convParam) {
        // SchemaProxy from ExtensibleStorage is converted by ESSchemaToNative into an ESSchema**
        // slot.
        ESSchemaToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertDuctFittingAndAccessoryPressureDropDataToNative(ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy managedObj, DuctFittingAndAccessoryPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Reverse of the converter above, via ToNativeDuctFittingAndAccessoryPressureDropData.
        ToNativeDuctFittingAndAccessoryPressureDropData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertDuctPressureDropDataToManaged(DuctPressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy managedObj) {
        // A null pointer gives a default value. Otherwise a new DuctPressureDropDataProxy is built
        // with false.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertDuctPressureDropDataToNative(ref Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy managedObj, DuctPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to ToNativeDuctPressureDropData.
        ToNativeDuctPressureDropData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPipeFittingAndAccessoryPressureDropDataToManaged(PipeFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy managedObj) {
        // Null-to-default and construct-with-false pattern for pipe fitting and accessory
        // pressure-drop data.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertPipeFittingAndAccessoryPressureDropDataToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy managedObj, PipeFittingAndAccessoryPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to PipeFittingAndAccessoryPressureDropDataToNative.
        PipeFittingAndAccessoryPressureDropDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPipePlumbingFixtureFlowDataToManaged(PipePlumbingFixtureFlowData* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy managedObj) {
        // Null-to-default and construct-with-false pattern for plumbing fixture flow data.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertPipePlumbingFixtureFlowDataToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy managedObj, PipePlumbingFixtureFlowData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to PipePlumbingFixtureFlowDataToNative.
        PipePlumbingFixtureFlowDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPipePressureDropDataToManaged(PipePressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy managedObj) {
        // Null-to-default and construct-with-false pattern for pipe pressure-drop data.
        if (nativeObj==null) {
            managedObj = default;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy(nativeObj, false);
        }
    }

    internal static unsafe void ConvertPipePressureDropDataToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy managedObj, PipePressureDropData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to PipePressureDropDataToNative.
        PipePressureDropDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertMEPAnalyticalConnectionToManaged(MEPAnalyticalConnectionElement* nativeObj, ref Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionProxy managedObj) {
        // The native MEPAnalyticalConnectionElement becomes an MEPAnalyticalConnectionProxy
        // through WrapNativeMEPAnalyticalConnection.
        WrapNativeMEPAnalyticalConnection(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertConnectorListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ConnectorProxy> managedObj, NativeHandleClearable* nativeObj, ManagedProxyToNativeParameter convParam) {
        // Copies a list of ConnectorProxy into a NativeHandleClearable target, with an array tag
        // local.
        _api_proxytype_tag_arr h;
        CopyConnectorListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal static unsafe void ConvertMEPAnalyticalConnectionTypeToManaged(MEPAnalyticalConnectionElementType* nativeObj, ref Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionTypeProxy managedObj) {
        // Delegates to WrapNativeMEPAnalyticalConnectionType.
        WrapNativeMEPAnalyticalConnectionType(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertElectricalAnalyticalNodeTypeToManaged(ElectricalAnalyticalNodeType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeTypeProxy managedObj) {
        // Direct enum cast with no range check. The ToNative method below is its exact inverse, so
        // a value cast there and back keeps its number.
        managedObj = (Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Writes the cast value straight through nativeObj, which must be valid and writable.
    /// </summary>
    internal static unsafe void ConvertElectricalAnalyticalNodeTypeToNative(ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeTypeProxy managedObj, ElectricalAnalyticalNodeType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (ElectricalAnalyticalNodeType.Enum)managedObj;
    }

    internal static unsafe void ConvertElectricalAnalyticalNodeToManaged(MEPAnalyticalDistributionNode* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy managedObj) {
        // The native type is MEPAnalyticalDistributionNode and the proxy is
        // ElectricalAnalyticalNodeProxy, joined by WrapNativeElectricalAnalyticalNode.
        WrapNativeElectricalAnalyticalNode(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertAnalyticalDistributionNodePropertyDataToManaged(AnalyticalDistributionNodePropertyData* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy managedObj) {
        // Delegates to WrapNativeAnalyticalDistributionNodePropertyData.
        WrapNativeAnalyticalDistributionNodePropertyData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertAnalyticalLoadClassificationDataToManaged(AnalyticalLoadClassificationData* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy managedObj) {
        // Delegates to WrapNativeAnalyticalLoadClassificationData.
        WrapNativeAnalyticalLoadClassificationData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertAnalyticalSystemDomainToManaged(AnalyticalSystemDomain.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.AnalyticalSystemDomainProxy managedObj) {
        // Direct cast of AnalyticalSystemDomain with no range check, paired with the ToNative cast
        // below.
        managedObj = (Autodesk.Revit.Proxy.DB.Mechanical.AnalyticalSystemDomainProxy)(*nativeObj);
    }

    /// <summary>
    /// Writes the cast domain value through nativeObj.
    /// </summary>
    internal static unsafe void ConvertAnalyticalSystemDomainToNative(ref Autodesk.Revit.Proxy.DB.Mechanical.AnalyticalSystemDomainProxy managedObj, AnalyticalSystemDomain.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (AnalyticalSystemDomain.Enum)managedObj;
    }

    internal static unsafe void ConvertMEPAnalyticalSystemToManaged(MEPAnalyticalLoop* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.MEPAnalyticalSystemProxy managedObj) {
        // The native MEPAnalyticalLoop becomes an MEPAnalyticalSystemProxy through
        // WrapNativeMEPAnalyticalSystem.
        WrapNativeMEPAnalyticalSystem(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertWaterLoopDataToManaged(WaterLoopData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.WaterLoopDataProxy managedObj) {
        // Delegates to WrapNativeWaterLoopData.
        WrapNativeWaterLoopData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertAirLoopDataToManaged(AirLoopData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.AirSystemDataProxy managedObj) {
        // The native input is AirLoopData, but the proxy and wrapper are named AirSystemData.
        WrapNativeAirSystemData(nativeObj, ref managedObj);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBcsEmpty(NativeQword059* x, void* unused) {
        // Same p-null test on NativeQword059, the record type that
        // ConvertMEPNetworkSegmentDataToManaged guards with an identical inline check.
        return (x->p == null);
    }

    internal static unsafe void ConvertMEPAnalyticalSegmentToManaged(MEPAnalyticalSegment* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy managedObj) {
        // Delegates to WrapNativeMEPAnalyticalSegment.
        WrapNativeMEPAnalyticalSegment(nativeObj, ref managedObj);
    }

    /// <summary>
    /// nativeObj itself is dereferenced without a check and must be non-null.
    /// </summary>
    internal static unsafe void ConvertMEPNetworkSegmentDataToManaged(NativeQword059* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj) {
        // A null p gives the caller a default value and skips WrapNativeMEPNetworkSegmentData,
        // mirroring IsNativeBcsEmpty.
        if (nativeObj->p == null) {
            managedObj = default;
        } else {
            WrapNativeMEPNetworkSegmentData(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void ConvertMEPAnalyticalNodeToManaged(MEPAnalyticalNode* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy managedObj) {
        // Delegates to WrapNativeMEPAnalyticalNode.
        WrapNativeMEPAnalyticalNode(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertMEPAnalyticalModelDataToManaged(MEPAnalyticalModelCell* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy managedObj) {
        // The native MEPAnalyticalModelCell becomes MEPAnalyticalModelDataProxy through
        // WrapNativeMEPAnalyticalModelData.
        WrapNativeMEPAnalyticalModelData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertMEPAnalyticalNodeToNative(ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy managedObj, MEPAnalyticalNode** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Reverse of the node converter above, via MEPAnalyticalNodeToNative.
        MEPAnalyticalNodeToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertMEPAnalyticalSegmentTypeToManaged(MEPAnalyticalSegmentType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentTypeProxy managedObj) {
        // Direct cast of the segment type with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentTypeProxy)(*nativeObj);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBcvEmpty(NativeQword047* x, void* unused) {
        // Same p-null test on NativeQword047, the record type that
        // ConvertMEPCalculationServerInfoToManaged reads.
        return (x->p == null);
    }

    internal static unsafe void ConvertExternalServerBaseToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase managedObj, IExternalServer** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The managed side is the IExternalServerBase interface, so any implementing object is
        // passed to ToNativeExternalServer for the IExternalServer** slot.
        ToNativeExternalServer(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertMEPCalculationServerInfoToNative(ref Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj, MEPCalculationServerInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to MEPCalculationServerInfoToNative.
        MEPCalculationServerInfoToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertMEPCalculationServerInfoToManaged(NativeQword047* nativeObj, ref Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj) {
        // Reads a NativeQword047 and passes it, with an owner tag local, to
        // FromNativeMEPCalculationServerInfoHandle. No p-null check is made here, unlike the
        // GeometryElement converter.
        _api_proxytype_tag_owner h;
        FromNativeMEPCalculationServerInfoHandle(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertMEPHiddenLineSettingsToManaged(MEPHiddenLineSettingsElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy managedObj) {
        // The native MEPHiddenLineSettingsElem becomes MEPHiddenLineSettingsProxy through
        // WrapNativeMEPHiddenLineSettings.
        WrapNativeMEPHiddenLineSettings(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies a BitWindow into an ISet of ElectricalSystemProxy with the set tag. The caller's
    /// managedObj may be replaced by the helper.
    /// </summary>
    internal static unsafe void ConvertElectricalSystemSetToManaged(BitWindow* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy> managedObj) {
        _api_proxytype_tag_set h;
        uint n = 0;
        CopyElectricalSystemSetToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertFamilyInstanceToManaged(FamilyInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj) {
        // Delegates to WrapNativeFamilyInstance.
        WrapNativeFamilyInstance(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertMEPAnalyticalModelDataToNative(ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy managedObj, MEPAnalyticalModelCell** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Reverse of ConvertMEPAnalyticalModelDataToManaged, via MEPAnalyticalModelCellToNative.
        MEPAnalyticalModelCellToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertMEPAnalyticalSegmentToNative(ref Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy managedObj, MEPAnalyticalSegment** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to MEPAnalyticalSegmentToNative.
        MEPAnalyticalSegmentToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The proxy is named MEPSystemClassification, but the native enum is
    /// SystemClassification.Enum. The value is cast and written straight through nativeObj.
    /// </summary>
    internal static unsafe void ConvertMEPSystemClassificationToNative(ref Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, SystemClassification.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (SystemClassification.Enum)managedObj;
    }

    internal static unsafe void ConvertMEPSystemZoneDataToManaged(MEPSystemZoneData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy managedObj) {
        // The native MEPSystemZoneData becomes SystemZoneDataProxy through
        // WrapNativeSystemZoneData.
        WrapNativeSystemZoneData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertEquipmentClassificationToManaged(EquipmentClassification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.EquipmentClassificationProxy managedObj) {
        // Direct cast of the equipment classification with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Mechanical.EquipmentClassificationProxy)(*nativeObj);
    }

    internal static unsafe void ConvertMechanicalEquipmentSetToManaged(MechanicalEquipmentSet* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy managedObj) {
        // Delegates to WrapNativeMechanicalEquipmentSet.
        WrapNativeMechanicalEquipmentSet(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertMechanicalEquipmentSetTypeToManaged(MechanicalEquipmentSetType* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy managedObj) {
        // Delegates to WrapNativeMechanicalEquipmentSetType.
        WrapNativeMechanicalEquipmentSetType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Takes an ICollection of ElementIdProxy into an EventMarker target with the set tag, unlike
    /// ConvertElementIdListToNative, which uses an IList, a NativeElementIdArray and the array tag.
    /// </summary>
    internal static unsafe void ConvertElementIdCollectionToNative(ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, EventMarker* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_set h;
        CopyElementIdCollectionToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Reverse of the method above on the same EventMarker type. The resulting collection is
    /// written into the ref managedObj.
    /// </summary>
    internal static unsafe void ConvertElementIdCollectionToManaged(EventMarker* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj) {
        _api_proxytype_tag_set h;
        uint n = 0;
        CopyElementIdCollectionToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertMEPNetworkSegmentDataToNative(ref Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj, NetworkSegmentData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The native target type is NetworkSegmentData, reached through
        // NetworkSegmentDataToNative, while the ToManaged direction reads a NativeQword059.
        NetworkSegmentDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPipeFlowStateToManaged(PipeFlowState.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFlowStateProxy managedObj) {
        // Direct cast of the pipe flow state. ConvertPipeFlowStateToNative at the end of the class
        // is its inverse.
        managedObj = (Autodesk.Revit.Proxy.DB.Plumbing.PipeFlowStateProxy)(*nativeObj);
    }

    internal static unsafe void ConvertPanelScheduleTypeToManaged(PanelScheduleType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTypeProxy managedObj) {
        // Direct cast of the panel schedule type with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTypeProxy)(*nativeObj);
    }

    internal static unsafe void ConvertPanelConfigurationToManaged(PanelConfiguration.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelConfigurationProxy managedObj) {
        // Direct cast of the panel configuration with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Electrical.PanelConfigurationProxy)(*nativeObj);
    }

    internal static unsafe void ConvertPanelSchedulePhaseLoadTypeToManaged(PanelSchedulePhaseLoadType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelSchedulePhaseLoadTypeProxy managedObj) {
        // Direct cast of the phase load type. ConvertPanelSchedulePhaseLoadTypeToNative below
        // reverses it.
        managedObj = (Autodesk.Revit.Proxy.DB.Electrical.PanelSchedulePhaseLoadTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Writes the cast section type through nativeObj. No ToManaged counterpart for SectionType
    /// appears in this class.
    /// </summary>
    internal static unsafe void ConvertSectionTypeToNative(ref Autodesk.Revit.Proxy.DB.SectionTypeProxy managedObj, SectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (SectionType.Enum)managedObj;
    }

    /// <summary>
    /// Writes the cast phase load type through nativeObj.
    /// </summary>
    internal static unsafe void ConvertPanelSchedulePhaseLoadTypeToNative(ref Autodesk.Revit.Proxy.DB.Electrical.PanelSchedulePhaseLoadTypeProxy managedObj, PanelSchedulePhaseLoadType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (PanelSchedulePhaseLoadType.Enum)managedObj;
    }

    internal static unsafe void ConvertViewToNative(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam) {
        // ViewProxy goes to DBViewToNative for the DBView** slot.
        DBViewToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPanelScheduleSheetInstanceToManaged(PanelScheduleSheetInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy managedObj) {
        // Delegates to WrapNativePanelScheduleSheetInstance.
        WrapNativePanelScheduleSheetInstance(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertPanelScheduleViewToManaged(PanelScheduleView* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy managedObj) {
        // Delegates to WrapNativePanelScheduleView.
        WrapNativePanelScheduleView(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the cast panel schedule type through nativeObj.
    /// </summary>
    internal static unsafe void ConvertPanelScheduleTypeToNative(ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTypeProxy managedObj, PanelScheduleType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (PanelScheduleType.Enum)managedObj;
    }

    /// <summary>
    /// Writes the cast panel configuration through nativeObj.
    /// </summary>
    internal static unsafe void ConvertPanelConfigurationToNative(ref Autodesk.Revit.Proxy.DB.Electrical.PanelConfigurationProxy managedObj, PanelConfiguration.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (PanelConfiguration.Enum)managedObj;
    }

    internal static unsafe void ConvertPanelScheduleTemplateToManaged(PanelScheduleTemplate* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy managedObj) {
        // Delegates to WrapNativePanelScheduleTemplate. The reverse direction follows.
        WrapNativePanelScheduleTemplate(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertPanelScheduleTemplateToNative(ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy managedObj, PanelScheduleTemplate** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to PanelScheduleTemplateToNative.
        PanelScheduleTemplateToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPanelScheduleDataToNative(ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy managedObj, PanelScheduleData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Delegates to PanelScheduleDataToNative. The ToManaged counterpart follows directly.
        PanelScheduleDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConvertPanelScheduleDataToManaged(PanelScheduleData* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy managedObj) {
        // Delegates to WrapNativePanelScheduleData.
        WrapNativePanelScheduleData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertTableSectionDataToManaged(TableSectionData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableSectionDataProxy managedObj) {
        // Delegates to WrapNativeTableSectionData.
        WrapNativeTableSectionData(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertElectricalSystemToManaged(RbsElectricalSystem* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy managedObj) {
        // The native RbsElectricalSystem becomes ElectricalSystemProxy through
        // WrapNativeElectricalSystem.
        WrapNativeElectricalSystem(nativeObj, ref managedObj);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBdoEmpty(NativeQword082* x, void* unused) {
        // Same p-null test, here on NativeQword082.
        return (x->p == null);
    }

    internal static unsafe void ConvertPipeFittingAndAccessoryConnectorListToManaged(NativeSleeveBlock* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy> managedObj) {
        _api_proxytype_tag_ownerarr h;
        // Copies a NativeSleeveBlock into a list of pipe fitting and accessory connector data with
        // an owner-array tag local.
        CopyPipeFittingAndAccessoryConnectorListToManaged(nativeObj, ref managedObj, h);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNativeBdqEmpty(NativeQword083* x, void* unused) {
        // Same p-null test on NativeQword083, the record type that
        // ConvertPipeFittingAndAccessoryDataToManaged reads.
        return (x->p == null);
    }

    internal static unsafe void ConvertPipeFittingAndAccessoryDataToManaged(NativeQword083* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy managedObj) {
        _api_proxytype_tag_owner h;
        // Passes the NativeQword083 with an owner tag local to
        // PipeFittingAndAccessoryDataFromNativeHandle, without testing p first.
        PipeFittingAndAccessoryDataFromNativeHandle(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertPipeFittingAndAccessoryPressureDropItemListToManaged(NativePressureDropItemArray* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy> managedObj) {
        _api_proxytype_tag_arr h;
        // Copies a NativePressureDropItemArray into a list of pressure-drop items with an array
        // tag local.
        CopyPipeFittingAndAccessoryPressureDropItemListToManaged(nativeObj, ref managedObj, h);
    }

    internal static unsafe void ConvertPipeFlowConfigurationTypeToManaged(PipeFlowConfigurationType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFlowConfigurationTypeProxy managedObj) {
        // Direct cast of the flow configuration type with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Plumbing.PipeFlowConfigurationTypeProxy)(*nativeObj);
    }

    internal static unsafe void ConvertFlowConversionModeToManaged(FlowConversionMode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Plumbing.FlowConversionModeProxy managedObj) {
        // Direct cast of the flow conversion mode with no range check.
        managedObj = (Autodesk.Revit.Proxy.DB.Plumbing.FlowConversionModeProxy)(*nativeObj);
    }

    /// <summary>
    /// Inverse of ConvertPipeFlowStateToManaged: the cast value is written through nativeObj, which
    /// must be valid and writable.
    /// </summary>
    internal static unsafe void ConvertPipeFlowStateToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFlowStateProxy managedObj, PipeFlowState.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = (PipeFlowState.Enum)managedObj;
    }
}
