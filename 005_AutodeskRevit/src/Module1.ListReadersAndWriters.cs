/*
 * Converts values between native objects and managed proxy objects, one conversion per method.
 * Read methods take a native pointer and fill a ref managed variable; Write methods take the
 * managed value by ref and fill native memory, with a ManagedProxyToNativeParameter alongside.
 * Most methods hand the whole job to a single helper. Enum values cross in both directions as raw
 * 32-bit ints. The IsNullRefHandle methods test whether a record's first 64 bits are zero, and the
 * nullable readers apply the same test before building a proxy; no state is kept between calls.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ProxyDb = Autodesk.Revit.Proxy.DB;

internal unsafe partial class Module1
{
    /// <summary>
    /// MarshalTableCellCombinedParameterDataListFromNative fills the managed list from the native
    /// collection; the ref lets that helper assign a new list to the caller's variable.
    /// </summary>
    internal static void ReadTableCellCombinedParameterList(NativeTableCellCombinedParameterData* nativeObj, ref IList<ProxyDb.TableCellCombinedParameterDataProxy> managedObj)
    {
        // The tag argument is a default value, so what sets this call apart from the set, map and
        // owner variants in this file is the tag's type alone, not any data it carries.
        MarshalTableCellCombinedParameterDataListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Write direction: the managed proxy goes in by ref and the native side is a
    /// pointer-to-pointer, so ConvertConstDocAccessToNative is given a slot to store a native
    /// pointer in, not a native object to fill; convParam is passed through unchanged.
    /// </summary>
    internal static void WriteDocumentHandle(ref ProxyDb.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConstDocAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Proxy creation, including whatever happens on a null pointer, is left wholly to
    /// CreateCircuitNamingSchemeSettingsProxy; unlike the Wrap methods below, this reader makes no
    /// null check of its own.
    /// </summary>
    internal static void ReadCircuitNamingSchemeSettings(CircuitNamingSchemeSettings* nativeObj, ref ProxyDb.Electrical.CircuitNamingSchemeSettingsProxy managedObj)
    {
        CreateCircuitNamingSchemeSettingsProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same one-call pattern as the reader above: the native pointer and the ref target go straight
    /// to CreateConduitProxy.
    /// </summary>
    internal static void ReadConduit(Conduit* nativeObj, ref ProxyDb.Electrical.ConduitProxy managedObj)
    {
        CreateConduitProxy(nativeObj, ref managedObj);
    }

    internal static void ReadConduitSettings(ConduitSettingsElem* nativeObj, ref ProxyDb.Electrical.ConduitSettingsProxy managedObj)
    {
        CreateConduitSettingsProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Null in, null out: a null native pointer leaves managedObj null rather than producing a
    /// proxy around nothing, so callers must expect a null result.
    /// </summary>
    internal static void WrapConduitSizeSet(ConduitSizeSet* nativeObj, ref ProxyDb.Electrical.ConduitSizesProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // The proxy is built directly over the native pointer with false as the second
            // constructor argument, the same choice made by every Wrap method in this file.
            managedObj = new ProxyDb.Electrical.ConduitSizesProxy(nativeObj, false);
        }
    }

    internal static void ReadConduitSizeSettings(ConduitSizesElem* nativeObj, ref ProxyDb.Electrical.ConduitSizeSettingsProxy managedObj)
    {
        CreateConduitSizeSettingsProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Handle writer, like WriteDocumentHandle: ConvertConduitSizeToNative receives a pointer slot
    /// to fill, and ReadConduitSize below is its read-side counterpart.
    /// </summary>
    internal static void WriteConduitSizeHandle(ref ProxyDb.Electrical.ConduitSizeProxy managedObj, ConduitSize** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConduitSizeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The iterator readers here (this one and ReadConduitSizeIterator) each pass their pointer to
    /// a dedicated Create helper and add nothing else.
    /// </summary>
    internal static void ReadConduitSizeSettingIterator(ConduitSizeSettingIterator* nativeObj, ref ProxyDb.Electrical.ConduitSizeSettingIteratorProxy managedObj)
    {
        CreateConduitSizeSettingIteratorProxy(nativeObj, ref managedObj);
    }

    internal static void ReadConduitSize(ConduitSize* nativeObj, ref ProxyDb.Electrical.ConduitSizeProxy managedObj)
    {
        CreateConduitSizeProxy(nativeObj, ref managedObj);
    }

    internal static void ReadConduitSizeIterator(ConduitSizeIterator* nativeObj, ref ProxyDb.Electrical.ConduitSizeIteratorProxy managedObj)
    {
        CreateConduitSizeIteratorProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reports true when the record's first eight bytes read as a 64-bit zero; nothing past that
    /// leading word is examined, so a record whose first word is zero counts as null whatever else
    /// it holds. SizedRecord054 is also the input of ReadConfigurationReloadInfo.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBad(SizedRecord054* x, void* reserved)
    {
        // The U1 return marshalling makes the bool cross to native code as one byte, 1 for true
        // and 0 for false.
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord055, the type ReadConnectionValidationInfoBuffer
    /// takes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBae(SizedRecord055* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    internal static void ReadMepNetworkSegmentId(NetworkSegmentId* nativeObj, ref ProxyDb.Analysis.MEPNetworkSegmentIdProxy managedObj)
    {
        CreateMepNetworkSegmentIdProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Counterpart of ReadMepNetworkSegmentId: the reader takes a NetworkSegmentId pointer, while
    /// this writer fills a pointer to one through ConvertNetworkSegmentIdToNative.
    /// </summary>
    internal static void WriteMepNetworkSegmentIdHandle(ref ProxyDb.Analysis.MEPNetworkSegmentIdProxy managedObj, NetworkSegmentId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertNetworkSegmentIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Segment ids come back as a list of proxies built by MarshalNetworkSegmentIdListFromNative,
    /// using the plain array tag rather than an owner tag.
    /// </summary>
    internal static void ReadMepNetworkSegmentIdList(NativeMepSegmentIdCollection* nativeObj, ref IList<ProxyDb.Analysis.MEPNetworkSegmentIdProxy> managedObj)
    {
        MarshalNetworkSegmentIdListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    internal static void ReadCriticalPathIterator(CriticalPathIterator* nativeObj, ref ProxyDb.Analysis.CriticalPathIteratorProxy managedObj)
    {
        CreateCriticalPathIteratorProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies a managed set of element ids into native memory; the set goes by ref with convParam,
    /// and the set tag marks it as a set, matching WriteElectricalDemandFactorValueSet.
    /// </summary>
    internal static void WriteElementIdSet(ref ISet<ProxyDb.ElementIdProxy> managedObj, crs_impl.EventMarker* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalElementIdSetToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_set));
    }

    /// <summary>
    /// Enum read: the first four bytes are reinterpreted as an int and cast to the managed enum. A
    /// C# enum cast does no range check, so a native value with no matching managed member still
    /// arrives as that number; a native 7 becomes managed 7 whether or not a member is defined for
    /// it.
    /// </summary>
    internal static void ReadDesignToFabricationConverterResult(DesignToFabricationConverterResult.Enum* nativeObj, ref ProxyDb.Fabrication.DesignToFabricationConverterResultProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.DesignToFabricationConverterResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes an id-to-id dictionary through MarshalElementIdMapToNative; ReadElementIdMap uses the
    /// same CoreSlot19 native type for the reverse direction.
    /// </summary>
    internal static void WriteElementIdMap(ref IDictionary<ProxyDb.ElementIdProxy, ProxyDb.ElementIdProxy> managedObj, CoreSupport.CoreSlot19* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalElementIdMapToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_map));
    }

    /// <summary>
    /// Same int reinterpretation as ReadDesignToFabricationConverterResult, with the same lack of
    /// range checking.
    /// </summary>
    internal static void ReadDesignToFabricationMappingResult(DesignToFabricationMappingResult.Enum* nativeObj, ref ProxyDb.Fabrication.DesignToFabricationMappingResultProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.DesignToFabricationMappingResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Partial-failure results arrive as a managed list built by
    /// MarshalPartialFailureResultsListFromNative with the array tag.
    /// </summary>
    internal static void ReadPartialFailureResultsList(NativePartialFailureResults* nativeObj, ref IList<ProxyDb.Fabrication.PartialFailureResultsProxy> managedObj)
    {
        MarshalPartialFailureResultsListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Reverse of WriteElementIdMap: same native type and map tag, so both directions of one
    /// id-to-id mapping go through this pair.
    /// </summary>
    internal static void ReadElementIdMap(CoreSupport.CoreSlot19* nativeObj, ref IDictionary<ProxyDb.ElementIdProxy, ProxyDb.ElementIdProxy> managedObj)
    {
        MarshalElementIdMapFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_map));
    }

    /// <summary>
    /// The result maps each id to a set of ids, so the map tag covers a dictionary whose values are
    /// themselves ISet collections.
    /// </summary>
    internal static void ReadElementIdSetMap(CoreSupport.CoreSlot21* nativeObj, ref IDictionary<ProxyDb.ElementIdProxy, ISet<ProxyDb.ElementIdProxy>> managedObj)
    {
        MarshalElementIdSetMapFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_map));
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord074.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBao(SizedRecord074* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    internal static void ReadFlowDirectionType(FlowDirectionType.Enum* nativeObj, ref ProxyDb.FlowDirectionTypeProxy managedObj)
    {
        managedObj = (ProxyDb.FlowDirectionTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Paired with WriteConnectorProfileType further down; both move the value as a plain 32-bit
    /// int, so a value written and read back comes out unchanged.
    /// </summary>
    internal static void ReadConnectorProfileType(ConnectorProfileType.Enum* nativeObj, ref ProxyDb.ConnectorProfileTypeProxy managedObj)
    {
        managedObj = (ProxyDb.ConnectorProfileTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The native transform is handed to CreateTransformProxy, which decides how the managed
    /// TransformProxy is produced.
    /// </summary>
    internal static void ReadTransform(NativeTransform* nativeObj, ref ProxyDb.TransformProxy managedObj)
    {
        CreateTransformProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// System.Guid is a struct, so the ref lets ConvertGuidToManaged overwrite the caller's value
    /// in place; WriteGuid below performs the opposite conversion.
    /// </summary>
    internal static void ReadGuid(GUIDvalue* nativeObj, ref System.Guid managedObj)
    {
        ConvertGuidToManaged(nativeObj, ref managedObj);
    }

    internal static void ReadPartType(PartType.Enum* nativeObj, ref ProxyDb.PartTypeProxy managedObj)
    {
        managedObj = (ProxyDb.PartTypeProxy)(*(int*)nativeObj);
    }

    internal static void ReadMepSystemClassification(SystemClassification.Enum* nativeObj, ref ProxyDb.MEPSystemClassificationProxy managedObj)
    {
        managedObj = (ProxyDb.MEPSystemClassificationProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads an extensible storage entity; WriteExtensibleEntityHandle is the write-side
    /// counterpart on the same ESEntity type.
    /// </summary>
    internal static void ReadExtensibleEntity(ESEntity* nativeObj, ref ProxyDb.ExtensibleStorage.EntityProxy managedObj)
    {
        CreateEntityProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses the ownerarr tag, unlike the arr tag on ReadDuctFittingPressureDropList; the two list
    /// readers differ in tag type as well as element type.
    /// </summary>
    internal static void ReadDuctFittingConnectorDataList(NativeMortarBlock* nativeObj, ref IList<ProxyDb.Mechanical.DuctFittingAndAccessoryConnectorDataProxy> managedObj)
    {
        MarshalDuctFittingConnectorDataListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord075, the type ReadDuctFittingAccessoryData
    /// reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBaq(SizedRecord075* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Handle writer: ToNativeFamilyInstance receives a slot for a native FamilyInstance pointer.
    /// </summary>
    internal static void WriteFamilyInstanceHandle(ref ProxyDb.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeFamilyInstance(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads an owned SizedRecord075 with the owner tag; IsNullRefHandleBaq applies the zero test
    /// to this same type.
    /// </summary>
    internal static void ReadDuctFittingAccessoryData(SizedRecord075* nativeObj, ref ProxyDb.Mechanical.DuctFittingAndAccessoryDataProxy managedObj)
    {
        MarshalOwnedDuctFittingAndAccessoryDataFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
    }

    internal static void ReadDuctFittingPressureDropList(NativeDuctFittingPressureDropCollection* nativeObj, ref IList<ProxyDb.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy> managedObj)
    {
        MarshalDuctFittingPressureDropListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Write-side partner of ReadExtensibleEntity: ToNativeESEntity fills a native ESEntity pointer
    /// slot.
    /// </summary>
    internal static void WriteExtensibleEntityHandle(ref ProxyDb.ExtensibleStorage.EntityProxy managedObj, ESEntity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeESEntity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same int reinterpretation as the other enum readers.
    /// </summary>
    internal static void ReadSystemCalculationLevel(SystemCalculationLevel.Enum* nativeObj, ref ProxyDb.Mechanical.SystemCalculationLevelProxy managedObj)
    {
        managedObj = (ProxyDb.Mechanical.SystemCalculationLevelProxy)(*(int*)nativeObj);
    }

    internal static void ReadElectricalAnalyticalLoadSet(ElectricalAnalyticalLoadSet* nativeObj, ref ProxyDb.Electrical.ElectricalAnalyticalLoadSetProxy managedObj)
    {
        CreateElectricalAnalyticalLoadSetProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Paired with WriteElectricalDemandFactorRule just below; both treat the native enum as
    /// exactly four bytes.
    /// </summary>
    internal static void ReadElectricalDemandFactorRule(ElectricalDemandFactorRule.Enum* nativeObj, ref ProxyDb.Electrical.ElectricalDemandFactorRuleProxy managedObj)
    {
        managedObj = (ProxyDb.Electrical.ElectricalDemandFactorRuleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Enum write: stores the managed value's int form in the first four bytes at nativeObj,
    /// whatever the native enum's declared size. Round trip with the reader above: managed 2 is
    /// stored as int 2 and read back as 2.
    /// </summary>
    internal static void WriteElectricalDemandFactorRule(ref ProxyDb.Electrical.ElectricalDemandFactorRuleProxy managedObj, ElectricalDemandFactorRule.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadElectricalDemandFactorDefinition(ElectricalDemandFactorDefinition* nativeObj, ref ProxyDb.Electrical.ElectricalDemandFactorDefinitionProxy managedObj)
    {
        CreateElectricalDemandFactorDefinitionProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Single-value handle writer; WriteElectricalDemandFactorValueSet below handles a whole
    /// collection of the same proxy type.
    /// </summary>
    internal static void WriteElectricalDemandFactorValueHandle(ref ProxyDb.Electrical.ElectricalDemandFactorValueProxy managedObj, ElectricalDemandFactorValue** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDemandFactorValueToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed side is an ICollection, not an IList, and the native side is a ByteWindow; the
    /// set tag is passed as for WriteElementIdSet.
    /// </summary>
    internal static void WriteElectricalDemandFactorValueSet(ref ICollection<ProxyDb.Electrical.ElectricalDemandFactorValueProxy> managedObj, crs_impl.ByteWindow* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalDemandFactorValueSetToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_set));
    }

    /// <summary>
    /// Read counterpart: same ByteWindow type and set tag, so demand factor values go out and come
    /// back through matching helpers.
    /// </summary>
    internal static void ReadElectricalDemandFactorValueSet(crs_impl.ByteWindow* nativeObj, ref ICollection<ProxyDb.Electrical.ElectricalDemandFactorValueProxy> managedObj)
    {
        MarshalDemandFactorValueSetFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
    }

    internal static void ReadDistributionSysType(RbsDistributionSysType* nativeObj, ref ProxyDb.Electrical.DistributionSysTypeProxy managedObj)
    {
        CreateDistributionSysTypeProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Handle writer paired with ReadDistributionSysType on the same RbsDistributionSysType type.
    /// </summary>
    internal static void WriteDistributionSysTypeHandle(ref ProxyDb.Electrical.DistributionSysTypeProxy managedObj, RbsDistributionSysType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeDistributionSysType(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Enum read paired with WriteCircuitNaming below.
    /// </summary>
    internal static void ReadCircuitNaming(CircuitNaming.Enum* nativeObj, ref ProxyDb.Electrical.CircuitNamingProxy managedObj)
    {
        managedObj = (ProxyDb.Electrical.CircuitNamingProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same four-byte int store as the other enum writers.
    /// </summary>
    internal static void WriteCircuitNaming(ref ProxyDb.Electrical.CircuitNamingProxy managedObj, CircuitNaming.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadElectricalLoadClassificationSpace(ElectricalLoadClassificationSpace.Enum* nativeObj, ref ProxyDb.Electrical.ElectricalLoadClassificationSpaceProxy managedObj)
    {
        managedObj = (ProxyDb.Electrical.ElectricalLoadClassificationSpaceProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Paired with ReadElectricalLoadClassificationSpace; a value round-trips as the same int.
    /// </summary>
    internal static void WriteElectricalLoadClassificationSpace(ref ProxyDb.Electrical.ElectricalLoadClassificationSpaceProxy managedObj, ElectricalLoadClassificationSpace.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadElectricalLoadClassification(ElectricalLoadClassification* nativeObj, ref ProxyDb.Electrical.ElectricalLoadClassificationProxy managedObj)
    {
        CreateElectricalLoadClassificationProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Four-byte int store, as in the other enum writers.
    /// </summary>
    internal static void WritePowerFactorStateType(ref ProxyDb.Electrical.PowerFactorStateTypeProxy managedObj, PowerFactorStateType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadAreaBasedLoadType(ElectricalLoadZoneType* nativeObj, ref ProxyDb.Electrical.AreaBasedLoadTypeProxy managedObj)
    {
        CreateAreaBasedLoadTypeProxy(nativeObj, ref managedObj);
    }

    internal static void ReadCircuitLoadCalculationMethod(CircuitLoadCalculationMethod.Enum* nativeObj, ref ProxyDb.Electrical.CircuitLoadCalculationMethodProxy managedObj)
    {
        managedObj = (ProxyDb.Electrical.CircuitLoadCalculationMethodProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Paired with ReadCircuitLoadCalculationMethod above; both sides use the same int
    /// representation.
    /// </summary>
    internal static void WriteCircuitLoadCalculationMethod(ref ProxyDb.Electrical.CircuitLoadCalculationMethodProxy managedObj, CircuitLoadCalculationMethod.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadCircuitSequence(CircuitSequence.Enum* nativeObj, ref ProxyDb.Electrical.CircuitSequenceProxy managedObj)
    {
        managedObj = (ProxyDb.Electrical.CircuitSequenceProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Paired with ReadCircuitSequence above.
    /// </summary>
    internal static void WriteCircuitSequence(ref ProxyDb.Electrical.CircuitSequenceProxy managedObj, CircuitSequence.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadElectricalSetting(ElectricalSetting* nativeObj, ref ProxyDb.Electrical.ElectricalSettingProxy managedObj)
    {
        CreateElectricalSettingProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Doubles come back as a managed list via MarshalDoubleListFromNative with the array tag.
    /// </summary>
    internal static void ReadDoubleList(NativeHandleRef* nativeObj, ref IList<double> managedObj)
    {
        MarshalDoubleListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    internal static void ReadFabricationAncillaryType(FabricationAncillaryType.Enum* nativeObj, ref ProxyDb.Fabrication.FabricationAncillaryTypeProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.FabricationAncillaryTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same int reinterpretation as ReadFabricationAncillaryType just above.
    /// </summary>
    internal static void ReadFabricationAncillaryUsageType(FabricationAncillaryUsageType.Enum* nativeObj, ref ProxyDb.Fabrication.FabricationAncillaryUsageTypeProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.FabricationAncillaryUsageTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord097.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBax(SizedRecord097* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same test for SizedRecord099, the type ReadFabricationConfigurationInfoNullable reads and
    /// checks inline the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBay(SizedRecord099* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord102.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBaz(SizedRecord102* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord103.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBbc(SizedRecord103* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same test for SizedRecord112, the type ReadFabricationService reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBbs(SizedRecord112* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Paired with WriteUnitSystem further down.
    /// </summary>
    internal static void ReadUnitSystem(UnitSystem.Enum* nativeObj, ref ProxyDb.UnitSystemProxy managedObj)
    {
        managedObj = (ProxyDb.UnitSystemProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Shares the NativeLinkSlot type with WriteStringList, so string lists go out and come back
    /// through this pair.
    /// </summary>
    internal static void ReadStringList(NativeLinkSlot* nativeObj, ref IList<string> managedObj)
    {
        MarshalStringListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    internal static void WriteFabricationConfigurationInfoHandle(ref ProxyDb.FabricationConfigurationInfoProxy managedObj, FabricationConfigurationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeFabricationConfigurationInfo(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Returns null when the record's first 64 bits are zero, the test IsNullRefHandleBay makes on
    /// this type; only a record with a non-zero leading word reaches
    /// CreateFabricationConfigurationInfoProxy.
    /// </summary>
    internal static void ReadFabricationConfigurationInfoNullable(SizedRecord099* nativeObj, ref ProxyDb.FabricationConfigurationInfoProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            CreateFabricationConfigurationInfoProxy(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Owned list of configuration infos, read with the ownerarr tag.
    /// </summary>
    internal static void ReadFabricationConfigurationInfoList(NativeSpindleBlock* nativeObj, ref IList<ProxyDb.FabricationConfigurationInfoProxy> managedObj)
    {
        MarshalFabricationConfigurationInfoListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    /// <summary>
    /// Reverse of ReadGuid; the Guid goes by ref and convParam is passed on to ConvertGuidToNative.
    /// </summary>
    internal static void WriteGuid(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGuidToNative(ref managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Four-byte int store; reading it back with ReadUnitSystem gives the same value.
    /// </summary>
    internal static void WriteUnitSystem(ref ProxyDb.UnitSystemProxy managedObj, UnitSystem.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Paired with ReadConnectionResolution below.
    /// </summary>
    internal static void WriteConnectionResolution(ref ProxyDb.ConnectionResolutionProxy managedObj, ConnectionResolution.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Paired with ReadConnectionWarning below.
    /// </summary>
    internal static void WriteConnectionWarning(ref ProxyDb.ConnectionWarningProxy managedObj, ConnectionWarning.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadConnectionResolution(ConnectionResolution.Enum* nativeObj, ref ProxyDb.ConnectionResolutionProxy managedObj)
    {
        managedObj = (ProxyDb.ConnectionResolutionProxy)(*(int*)nativeObj);
    }

    internal static void ReadConnectionWarning(ConnectionWarning.Enum* nativeObj, ref ProxyDb.ConnectionWarningProxy managedObj)
    {
        managedObj = (ProxyDb.ConnectionWarningProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same null-in, null-out wrapping as WrapConduitSizeSet.
    /// </summary>
    internal static void WrapConnectionValidationWarning(ConnectionValidationWarning* nativeObj, ref ProxyDb.ConnectionValidationWarningProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ProxyDb.ConnectionValidationWarningProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Same wrapping pattern; ReadConnectionValidationInfoBuffer builds the same proxy type another
    /// way, from an owned record.
    /// </summary>
    internal static void WrapConnectionValidationInfo(ConnectionValidationInfo* nativeObj, ref ProxyDb.ConnectionValidationInfoProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ProxyDb.ConnectionValidationInfoProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Same null-in, null-out wrapping as the Wrap methods above.
    /// </summary>
    internal static void WrapReloadSwapOutInfo(ReloadSwapOutInfo* nativeObj, ref ProxyDb.ReloadSwapOutInfoProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ProxyDb.ReloadSwapOutInfoProxy(nativeObj, false);
        }
    }

    internal static void ReadFabricationConfiguration(FabricationConfiguration* nativeObj, ref ProxyDb.FabricationConfigurationProxy managedObj)
    {
        CreateFabricationConfigurationProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The non-nullable reader: it hands the pointer straight to
    /// CreateFabricationConfigurationInfoProxy with no zero check, unlike
    /// ReadFabricationConfigurationInfoNullable.
    /// </summary>
    internal static void ReadFabricationConfigurationInfo(FabricationConfigurationInfo* nativeObj, ref ProxyDb.FabricationConfigurationInfoProxy managedObj)
    {
        CreateFabricationConfigurationInfoProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Owned read of SizedRecord055 with the owner tag; IsNullRefHandleBae tests the same type.
    /// </summary>
    internal static void ReadConnectionValidationInfoBuffer(SizedRecord055* nativeObj, ref ProxyDb.ConnectionValidationInfoProxy managedObj)
    {
        MarshalOwnedConnectionValidationInfoFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
    }

    /// <summary>
    /// Handle writer for the proxy type ReadConnectionValidationInfoBuffer and
    /// WrapConnectionValidationInfo produce.
    /// </summary>
    internal static void WriteConnectionValidationInfoHandle(ref ProxyDb.ConnectionValidationInfoProxy managedObj, ConnectionValidationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConnectionValidationInfoToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Owned read of SizedRecord054; IsNullRefHandleBad tests the same type.
    /// </summary>
    internal static void ReadConfigurationReloadInfo(SizedRecord054* nativeObj, ref ProxyDb.ConfigurationReloadInfoProxy managedObj)
    {
        MarshalOwnedConfigurationReloadInfoFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
    }

    internal static void ReadFabricationServiceList(NativeClampBlock* nativeObj, ref IList<ProxyDb.FabricationServiceProxy> managedObj)
    {
        MarshalFabricationServiceListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    /// <summary>
    /// Shares NativeIntCollection with ReadIntList, so int lists go out and come back through this
    /// pair, both with the array tag.
    /// </summary>
    internal static void WriteIntList(ref IList<int> managedObj, NativeIntCollection* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalIntListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Owned item-file list read with the ownerarr tag; ReadFabricationItemFileList near the end
    /// reads the same element type from a different native collection with the plain array tag.
    /// </summary>
    internal static void ReadFabricationItemFileListOwned(NativeTrestleBlock* nativeObj, ref IList<ProxyDb.FabricationItemFileProxy> managedObj)
    {
        MarshalOwnedFabricationItemFileListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    internal static void ReadIntList(NativeIntCollection* nativeObj, ref IList<int> managedObj)
    {
        MarshalIntListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// The only call here with the ownerarrref tag; the list goes by ref to a NativeCowlBlock
    /// target.
    /// </summary>
    internal static void WriteFabricationItemFileListRef(ref IList<ProxyDb.FabricationItemFileProxy> managedObj, NativeCowlBlock* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFabricationItemFileListRefToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
    }

    /// <summary>
    /// Same element type as WriteFabricationItemFileListRef but with the array tag and a
    /// FabricationConfigurationInfoHandle target, so which helper applies depends on the native
    /// target the caller holds.
    /// </summary>
    internal static void WriteFabricationItemFileList(ref IList<ProxyDb.FabricationItemFileProxy> managedObj, FabricationConfigurationInfoHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFabricationItemFileListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Owned read of SizedRecord112; IsNullRefHandleBbs tests the same type.
    /// </summary>
    internal static void ReadFabricationService(SizedRecord112* nativeObj, ref ProxyDb.FabricationServiceProxy managedObj)
    {
        MarshalOwnedFabricationServiceFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
    }

    internal static void WriteFabricationPartHandle(ref ProxyDb.FabricationPartProxy managedObj, FabricationPart** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeFabricationPart(managedObj, nativeObj, convParam);
    }

    internal static void ReadFabricationCustomDataType(FabricationCustomDataType.Enum* nativeObj, ref ProxyDb.Fabrication.FabricationCustomDataTypeProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.FabricationCustomDataTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Paired with ReadConnectorDomainType below.
    /// </summary>
    internal static void WriteConnectorDomainType(ref ProxyDb.ConnectorDomainTypeProxy managedObj, ConnectorDomainType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void WriteConnectorProfileType(ref ProxyDb.ConnectorProfileTypeProxy managedObj, ConnectorProfileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static void ReadConnectorDomainType(ConnectorDomainType.Enum* nativeObj, ref ProxyDb.ConnectorDomainTypeProxy managedObj)
    {
        managedObj = (ProxyDb.ConnectorDomainTypeProxy)(*(int*)nativeObj);
    }

    internal static void WriteFabricationAncillaryType(ref ProxyDb.Fabrication.FabricationAncillaryTypeProxy managedObj, FabricationAncillaryType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Owned folder list with the ownerarr tag; ReadFabricationItemFolderList reads the same
    /// element type with the array tag.
    /// </summary>
    internal static void ReadFabricationItemFolderListOwned(NativeUtilityBlock* nativeObj, ref IList<ProxyDb.FabricationItemFolderProxy> managedObj)
    {
        MarshalOwnedFabricationItemFolderListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    /// <summary>
    /// Write side of ReadStringList, on the same NativeLinkSlot type.
    /// </summary>
    internal static void WriteStringList(ref IList<string> managedObj, NativeLinkSlot* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalStringListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    internal static void ReadFabricationMaterialType(FabricationMaterialType.Enum* nativeObj, ref ProxyDb.FabricationMaterialTypeProxy managedObj)
    {
        managedObj = (ProxyDb.FabricationMaterialTypeProxy)(*(int*)nativeObj);
    }

    internal static void ReadFabricationDimensionType(FabricationDimensionType.Enum* nativeObj, ref ProxyDb.FabricationDimensionTypeProxy managedObj)
    {
        managedObj = (ProxyDb.FabricationDimensionTypeProxy)(*(int*)nativeObj);
    }

    internal static void ReadFabricationDimensionUnitType(FabricationDimensionUnitType.Enum* nativeObj, ref ProxyDb.FabricationDimensionUnitTypeProxy managedObj)
    {
        managedObj = (ProxyDb.FabricationDimensionUnitTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same leading-word zero test, for SizedRecord136, the type ReadLine reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullRefHandleBbx(SizedRecord136* x, void* reserved)
    {
        return *(long*)x == 0L;
    }

    internal static void WriteConnectorHandle(ref ProxyDb.ConnectorProxy managedObj, Connector** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeConnector(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero leading word gives a null LineProxy, matching IsNullRefHandleBbx on this type;
    /// otherwise CreateLineProxy builds it.
    /// </summary>
    internal static void ReadLine(SizedRecord136* nativeObj, ref ProxyDb.LineProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            CreateLineProxy(nativeObj, ref managedObj);
        }
    }

    internal static void ReadFabricationItemFolderList(NativeFabricationItemFolderCollection* nativeObj, ref IList<ProxyDb.FabricationItemFolderProxy> managedObj)
    {
        MarshalFabricationItemFolderListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Non-owned item-file list with the array tag, as opposed to ReadFabricationItemFileListOwned.
    /// </summary>
    internal static void ReadFabricationItemFileList(NativeFabricationItemFileArrayCollection* nativeObj, ref IList<ProxyDb.FabricationItemFileProxy> managedObj)
    {
        MarshalFabricationItemFileListFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Same int reinterpretation as the other enum readers; unlisted values pass through as their
    /// number.
    /// </summary>
    internal static void ReadFabricationNetworkChangeServiceResult(FabricationNetworkChangeServiceResult.Enum* nativeObj, ref ProxyDb.Fabrication.FabricationNetworkChangeServiceResultProxy managedObj)
    {
        managedObj = (ProxyDb.Fabrication.FabricationNetworkChangeServiceResultProxy)(*(int*)nativeObj);
    }
}
