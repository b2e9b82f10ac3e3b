// Managed marshalling helpers that part 005's Module1 calls: proxy <-> native conversions.
using System.Runtime.InteropServices;

internal static partial class Module1
{
  /// <summary>
  /// nativeObj is a slot that holds a pointer, not the object itself. TakeSlotObject reads the
  /// pointer, clears the slot and wraps with true, so the proxy becomes the owner. An empty slot
  /// gives null and leaves the slot unchanged.
  /// </summary>
  internal static unsafe void ConvertFabricationConfigurationInfoRecord(global::SizedRecord099* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy((global::FabricationConfigurationInfo*) p, true));
  }

  /// <summary>
  /// A null pointer gives null. Otherwise the proxy wraps the same address with false, whereas the
  /// slot-taking converters that hand ownership to the proxy pass true. No copy is made.
  /// </summary>
  internal static unsafe void ConvertFabricationDimension(global::FabricationDim* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy(nativeObj, false);
  }

  /// <summary>
  /// The body is the same as ngw: a null pointer gives null, and any other address is wrapped in
  /// place with the false flag.
  /// </summary>
  internal static unsafe void ConvertFabricationPartSizeMap(global::FabricationPartSizeMap* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based like ConvertFabricationConfigurationInfoRecord. The IntPtr from the slot is
  /// cast back to GeometryElement*, changing only the pointer type. A second call on the same slot
  /// returns null because the first call cleared it.
  /// </summary>
  internal static unsafe void ConvertGeometryElementRecord(global::NativeQword003* nativeObj, ref global::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.GeometryElementProxy((global::GeometryElement*) p, true));
  }

  /// <summary>
  /// The 16 native bytes are read as a System.Guid and copied by value. nativeObj is dereferenced
  /// without a null test, so it must point at readable memory laid out field for field like
  /// System.Guid. nci does the same.
  /// </summary>
  internal static unsafe void ConvertGuidToManaged(global::GUIDvalue* nativeObj, ref global::System.Guid managedObj)
  {
    managedObj = *(global::System.Guid*) nativeObj;
  }

  /// <summary>
  /// The slot's pointer is handed to a LineProxy as a GLine* with ownership. CreateLineProxy and
  /// MarshalLineToManaged run the same body, and each empties the slot it reads.
  /// </summary>
  internal static unsafe void ConvertLineRecord(global::SizedRecord136* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LineProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.LineProxy((global::GLine*) p, true));
  }

  /// <summary>
  /// The network segment data is taken out of its slot and owned by the proxy. The same body
  /// appears in MarshalMEPNetworkSegmentDataToManaged and WrapNativeMEPNetworkSegmentData.
  /// </summary>
  internal static unsafe void ConvertMEPNetworkSegmentDataRecord(global::NativeQword059* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy((global::NetworkSegmentData*) p, true));
  }

  /// <summary>
  /// Module1.@new allocates sizeof(RbsSize) bytes, and memmove fills them from nativeObj. The proxy
  /// receives that new block, so later changes on either side do not reach the other. A null
  /// pointer gives null and allocates nothing.
  /// </summary>
  internal static unsafe void ConvertMEPSize(global::RbsSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj)
  {
    // The host keeps its size, so the owning proxy wraps a copy.
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPSizeProxy((global::RbsSize*) Module1.memmove(Module1.@new((ulong) sizeof(global::RbsSize)), nativeObj, (ulong) sizeof(global::RbsSize)));
  }

  /// <summary>
  /// This takes the routing criterion out of its slot; nup runs the same body.
  /// </summary>
  internal static unsafe void ConvertRoutingCriterionBaseRecord(global::NativeQword138* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingCriterionBaseProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.RoutingCriterionBaseProxy((global::RoutingCriterionBase*) p, true));
  }

  /// <summary>
  /// This takes the routing preference rule out of its slot; nut runs the same body.
  /// </summary>
  internal static unsafe void ConvertRoutingPreferenceRuleRecord(global::NativeQword140* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy((global::RoutingPreferenceRule*) p, true));
  }

  /// <summary>
  /// The native ElectricalLoadZoneType pairs with AreaBasedLoadTypeProxy only through this line.
  /// neb runs the same null test and non-owning wrap.
  /// </summary>
  internal static unsafe void CreateAreaBasedLoadTypeProxy(global::ElectricalLoadZoneType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as nac: a null test, then a wrap with the false flag.
  /// </summary>
  internal static unsafe void CreateCircuitNamingSchemeSettingsProxy(global::CircuitNamingSchemeSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as nag. The Conduit pointer is wrapped in place, not copied.
  /// </summary>
  internal static unsafe void CreateConduitProxy(global::Conduit* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as nal. The native ConduitSettingsElem becomes a ConduitSettingsProxy.
  /// </summary>
  internal static unsafe void CreateConduitSettingsProxy(global::ConduitSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// Iterator proxies such as this one take a single argument with no ownership flag. nao has the
  /// same body.
  /// </summary>
  internal static unsafe void CreateConduitSizeIteratorProxy(global::ConduitSizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy(nativeObj);
  }

  /// <summary>
  /// ConduitSizeProxy also takes only the pointer; naq has the same body.
  /// </summary>
  internal static unsafe void CreateConduitSizeProxy(global::ConduitSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy(nativeObj);
  }

  /// <summary>
  /// Another one-argument iterator wrap; nau has the same body.
  /// </summary>
  internal static unsafe void CreateConduitSizeSettingIteratorProxy(global::ConduitSizeSettingIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy(nativeObj);
  }

  /// <summary>
  /// A ConduitSizesElem pointer becomes a ConduitSizeSettingsProxy, the same pairing naw uses.
  /// </summary>
  internal static unsafe void CreateConduitSizeSettingsProxy(global::ConduitSizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// The critical path iterator is wrapped with a one-argument constructor, as in nbq.
  /// </summary>
  internal static unsafe void CreateCriticalPathIteratorProxy(global::CriticalPathIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy(nativeObj);
  }

  /// <summary>
  /// The same body as ndt. An RbsDistributionSysType becomes a DistributionSysTypeProxy without a
  /// copy.
  /// </summary>
  internal static unsafe void CreateDistributionSysTypeProxy(global::RbsDistributionSysType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as ndj.
  /// </summary>
  internal static unsafe void CreateElectricalAnalyticalLoadSetProxy(global::ElectricalAnalyticalLoadSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as ndm.
  /// </summary>
  internal static unsafe void CreateElectricalDemandFactorDefinitionProxy(global::ElectricalDemandFactorDefinition* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as ndy.
  /// </summary>
  internal static unsafe void CreateElectricalLoadClassificationProxy(global::ElectricalLoadClassification* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as nee.
  /// </summary>
  internal static unsafe void CreateElectricalSettingProxy(global::ElectricalSetting* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy(nativeObj, false);
  }

  /// <summary>
  /// An ESEntity pointer is wrapped as an EntityProxy with false, as ncf also does.
  /// </summary>
  internal static unsafe void CreateEntityProxy(global::ESEntity* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy(nativeObj, false);
  }

  /// <summary>
  /// This overload takes a SizedRecord099 slot and moves ownership into the proxy. The overload
  /// below takes a FabricationConfigurationInfo* and does not take ownership, so the pointer type
  /// the caller passes decides who owns the object.
  /// </summary>
  internal static unsafe void CreateFabricationConfigurationInfoProxy(global::SizedRecord099* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy((global::FabricationConfigurationInfo*) p, true));
  }

  /// <summary>
  /// Here the object pointer itself arrives, so nothing is cleared and the proxy wraps with false.
  /// The two nek overloads split the same way.
  /// </summary>
  internal static unsafe void CreateFabricationConfigurationInfoProxy(global::FabricationConfigurationInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as neo.
  /// </summary>
  internal static unsafe void CreateFabricationConfigurationProxy(global::FabricationConfiguration* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based and owning, identical to ConvertLineRecord.
  /// </summary>
  internal static unsafe void CreateLineProxy(global::SizedRecord136* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LineProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.LineProxy((global::GLine*) p, true));
  }

  /// <summary>
  /// NetworkSegmentId is wrapped with a one-argument constructor, as in nbs.
  /// </summary>
  internal static unsafe void CreateMepNetworkSegmentIdProxy(global::NetworkSegmentId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy(nativeObj);
  }

  /// <summary>
  /// NativeTransform* is reinterpreted as Trf*; only the pointer type changes and no transform data
  /// is read here. nck has the same body.
  /// </summary>
  internal static unsafe void CreateTransformProxy(global::NativeTransform* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.TransformProxy((global::Trf*) nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeAirSystemData. AirLoopData is wrapped in place with false.
  /// </summary>
  internal static unsafe void MarshalAirSystemDataToManaged(global::AirLoopData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirSystemDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.AirSystemDataProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeAnalyticalDistributionNodePropertyData.
  /// </summary>
  internal static unsafe void MarshalAnalyticalDistributionNodePropertyDataToManaged(global::AnalyticalDistributionNodePropertyData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeAnalyticalLoadClassificationData.
  /// </summary>
  internal static unsafe void MarshalAnalyticalLoadClassificationDataToManaged(global::AnalyticalLoadClassificationData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy(nativeObj, false);
  }

  /// <summary>
  /// APropertyULonglong becomes an AssetPropertyUInt64Proxy without a copy, as in
  /// WrapNativeAssetPropertyUInt64.
  /// </summary>
  internal static unsafe void MarshalAssetPropertyUInt64ToManaged(global::APropertyULonglong* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeConnectorManager.
  /// </summary>
  internal static unsafe void MarshalConnectorManagerToManaged(global::ConnectorManager* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy(nativeObj, false);
  }

  /// <summary>
  /// The document pointer is wrapped with false, so the proxy refers to the live native document.
  /// WrapNativeDocument does the same.
  /// </summary>
  internal static unsafe void MarshalDocumentToManaged(global::ADocument* nativeObj, ref global::Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.DocumentProxy(nativeObj, false);
  }

  /// <summary>
  /// MEPAnalyticalDistributionNode pairs with ElectricalAnalyticalNodeProxy here and in
  /// WrapNativeElectricalAnalyticalNode.
  /// </summary>
  internal static unsafe void MarshalElectricalAnalyticalNodeToManaged(global::MEPAnalyticalDistributionNode* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFabricationHostedInfo.
  /// </summary>
  internal static unsafe void MarshalFabricationHostedInfoToManaged(global::FabricationHostedInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFabricationPart.
  /// </summary>
  internal static unsafe void MarshalFabricationPartToManaged(global::FabricationPart* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationPartProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationPartProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFabricationPartType.
  /// </summary>
  internal static unsafe void MarshalFabricationPartTypeToManaged(global::FabricationPartType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFabricationRodInfo.
  /// </summary>
  internal static unsafe void MarshalFabricationRodInfoToManaged(global::FabricationRodInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFabricationServiceSettings.
  /// </summary>
  internal static unsafe void MarshalFabricationServiceSettingsToManaged(global::FabricationServiceSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeFamilyInstance.
  /// </summary>
  internal static unsafe void MarshalFamilyInstanceToManaged(global::FamilyInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based and owning. Whichever of the three GeometryElement slot converters runs
  /// first empties the slot.
  /// </summary>
  internal static unsafe void MarshalGeometryElementToManaged(global::NativeQword003* nativeObj, ref global::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.GeometryElementProxy((global::GeometryElement*) p, true));
  }

  /// <summary>
  /// Another owning line take from a SizedRecord136 slot; an empty slot yields null.
  /// </summary>
  internal static unsafe void MarshalLineToManaged(global::SizedRecord136* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LineProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.LineProxy((global::GLine*) p, true));
  }

  /// <summary>
  /// The same body as WrapNativeMEPAnalyticalConnection.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalConnectionToManaged(global::MEPAnalyticalConnectionElement* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeMEPAnalyticalConnectionType.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalConnectionTypeToManaged(global::MEPAnalyticalConnectionElementType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// MEPAnalyticalModelCell is wrapped as MEPAnalyticalModelDataProxy, as in
  /// WrapNativeMEPAnalyticalModelData.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalModelDataToManaged(global::MEPAnalyticalModelCell* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeMEPAnalyticalNode.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalNodeToManaged(global::MEPAnalyticalNode* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeMEPAnalyticalSegment.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalSegmentToManaged(global::MEPAnalyticalSegment* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy(nativeObj, false);
  }

  /// <summary>
  /// MEPAnalyticalLoop is wrapped as MEPAnalyticalSystemProxy, as in WrapNativeMEPAnalyticalSystem.
  /// </summary>
  internal static unsafe void MarshalMEPAnalyticalSystemToManaged(global::MEPAnalyticalLoop* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPAnalyticalSystemProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MEPAnalyticalSystemProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeMEPHiddenLineSettings.
  /// </summary>
  internal static unsafe void MarshalMEPHiddenLineSettingsToManaged(global::MEPHiddenLineSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based and owning. It clears the NativeQword059 slot before the proxy is built.
  /// </summary>
  internal static unsafe void MarshalMEPNetworkSegmentDataToManaged(global::NativeQword059* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy((global::NetworkSegmentData*) p, true));
  }

  /// <summary>
  /// The same body as WrapNativeMechanicalEquipmentSet.
  /// </summary>
  internal static unsafe void MarshalMechanicalEquipmentSetToManaged(global::MechanicalEquipmentSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeMechanicalEquipmentSetType.
  /// </summary>
  internal static unsafe void MarshalMechanicalEquipmentSetTypeToManaged(global::MechanicalEquipmentSetType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativePanelScheduleSheetInstance.
  /// </summary>
  internal static unsafe void MarshalPanelScheduleSheetInstanceToManaged(global::PanelScheduleSheetInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativePanelScheduleView.
  /// </summary>
  internal static unsafe void MarshalPanelScheduleViewToManaged(global::PanelScheduleView* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy(nativeObj, false);
  }

  /// <summary>
  /// MEPSystemZoneData is wrapped as SystemZoneDataProxy, as in WrapNativeSystemZoneData.
  /// </summary>
  internal static unsafe void MarshalSystemZoneDataToManaged(global::MEPSystemZoneData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy(nativeObj, false);
  }

  /// <summary>
  /// The same body as WrapNativeWaterLoopData.
  /// </summary>
  internal static unsafe void MarshalWaterLoopDataToManaged(global::WaterLoopData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.WaterLoopDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.WaterLoopDataProxy(nativeObj, false);
  }

  /// <summary>
  /// The WrapNative methods follow one rule: null gives null, and anything else is wrapped in place
  /// with the false flag.
  /// </summary>
  internal static unsafe void WrapNativeAirSystemData(global::AirLoopData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirSystemDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.AirSystemDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeAnalyticalDistributionNodePropertyData(global::AnalyticalDistributionNodePropertyData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeAnalyticalLoadClassificationData(global::AnalyticalLoadClassificationData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeAssetPropertyUInt64(global::APropertyULonglong* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeConnectorManager(global::ConnectorManager* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeDocument(global::ADocument* nativeObj, ref global::Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.DocumentProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeElectricalAnalyticalNode(global::MEPAnalyticalDistributionNode* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy(nativeObj, false);
  }

  /// <summary>
  /// ElectricalSystemProxy over RbsElectricalSystem is built the same way by
  /// CopyElectricalSystemSetToManaged for each set element.
  /// </summary>
  internal static unsafe void WrapNativeElectricalSystem(global::RbsElectricalSystem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFabricationHostedInfo(global::FabricationHostedInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationHostedInfoProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFabricationPart(global::FabricationPart* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationPartProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationPartProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFabricationPartType(global::FabricationPartType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFabricationRodInfo(global::FabricationRodInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationRodInfoProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFabricationServiceSettings(global::FabricationServiceSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeFamilyInstance(global::FamilyInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based, the third GeometryElement converter; it leaves the NativeQword003 slot
  /// empty.
  /// </summary>
  internal static unsafe void WrapNativeGeometryElement(global::NativeQword003* nativeObj, ref global::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.GeometryElementProxy((global::GeometryElement*) p, true));
  }

  internal static unsafe void WrapNativeMEPAnalyticalConnection(global::MEPAnalyticalConnectionElement* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPAnalyticalConnectionType(global::MEPAnalyticalConnectionElementType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPAnalyticalConnectionTypeProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPAnalyticalModelData(global::MEPAnalyticalModelCell* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPAnalyticalNode(global::MEPAnalyticalNode* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPAnalyticalSegment(global::MEPAnalyticalSegment* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPAnalyticalSystem(global::MEPAnalyticalLoop* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPAnalyticalSystemProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MEPAnalyticalSystemProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMEPHiddenLineSettings(global::MEPHiddenLineSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// This is slot-based and owning; after the call the NativeQword059 slot holds null.
  /// </summary>
  internal static unsafe void WrapNativeMEPNetworkSegmentData(global::NativeQword059* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy((global::NetworkSegmentData*) p, true));
  }

  internal static unsafe void WrapNativeMechanicalEquipmentSet(global::MechanicalEquipmentSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeMechanicalEquipmentSetType(global::MechanicalEquipmentSetType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy(nativeObj, false);
  }

  /// <summary>
  /// PanelScheduleData is wrapped with false.
  /// </summary>
  internal static unsafe void WrapNativePanelScheduleData(global::PanelScheduleData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativePanelScheduleSheetInstance(global::PanelScheduleSheetInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy(nativeObj, false);
  }

  /// <summary>
  /// PanelScheduleTemplate is wrapped with false.
  /// </summary>
  internal static unsafe void WrapNativePanelScheduleTemplate(global::PanelScheduleTemplate* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativePanelScheduleView(global::PanelScheduleView* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeSystemZoneData(global::MEPSystemZoneData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy(nativeObj, false);
  }

  /// <summary>
  /// TableSectionData is wrapped in place with false.
  /// </summary>
  internal static unsafe void WrapNativeTableSectionData(global::TableSectionData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TableSectionDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.TableSectionDataProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeWaterLoopData(global::WaterLoopData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.WaterLoopDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.WaterLoopDataProxy(nativeObj, false);
  }

  /// <summary>
  /// AnalyticalLoadCase pairs with AnalyticalLoadScenarioProxy through this line.
  /// </summary>
  internal static unsafe void WrapNativeAnalyticalLoadScenario(global::AnalyticalLoadCase* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenarioProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenarioProxy(nativeObj, false);
  }

  /// <summary>
  /// ElectricalDemandFactorValueProxy takes only the pointer. The vector readers
  /// MarshalDemandFactorValueSetFromNative and qbi build their elements the same way.
  /// </summary>
  internal static unsafe void mxn(global::ElectricalDemandFactorValue* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy(nativeObj);
  }

  /// <summary>
  /// AnalyticalLoadCombinationData is wrapped as AnalyticalLoadScenariosDataProxy with false.
  /// </summary>
  internal static unsafe void myb(global::AnalyticalLoadCombinationData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenariosDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenariosDataProxy(nativeObj, false);
  }

  /// <summary>
  /// A one-argument wrap with no ownership flag.
  /// </summary>
  internal static unsafe void WrapNativeElectricalPerPhaseData(global::ElectricalPerPhaseData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalPerPhaseDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalPerPhaseDataProxy(nativeObj);
  }

  internal static unsafe void WrapNativeCableTray(global::CableTray* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTrayProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CableTrayProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeCableTraySettings(global::CableTraySettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySettingsProxy(nativeObj, false);
  }

  /// <summary>
  /// The cable tray size iterator is wrapped with a one-argument constructor, like the conduit
  /// iterators.
  /// </summary>
  internal static unsafe void mzj(global::CableTraySizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy(nativeObj);
  }

  /// <summary>
  /// CableTraySizesElem becomes CableTraySizesProxy with false.
  /// </summary>
  internal static unsafe void mzl(global::CableTraySizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy(nativeObj, false);
  }

  /// <summary>
  /// mzm forwards to ConvertMEPSize, so it also copies the RbsSize into a fresh block, not wrapping
  /// the original.
  /// </summary>
  internal static unsafe void mzm(global::RbsSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj)
  {
    ConvertMEPSize(nativeObj, ref managedObj);
  }

  internal static unsafe void mzu(global::CircuitNamingScheme* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy(nativeObj, false);
  }

  /// <summary>
  /// The same single-object wrap that MarshalTableCellCombinedParameterDataListFromNative applies
  /// to each list element.
  /// </summary>
  internal static unsafe void mzv(global::TableCellCombinedParameterData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy(nativeObj, false);
  }

  internal static unsafe void nac(global::CircuitNamingSchemeSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy(nativeObj, false);
  }

  internal static unsafe void nag(global::Conduit* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitProxy(nativeObj, false);
  }

  internal static unsafe void nal(global::ConduitSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy(nativeObj, false);
  }

  internal static unsafe void nao(global::ConduitSizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy(nativeObj);
  }

  internal static unsafe void naq(global::ConduitSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy(nativeObj);
  }

  internal static unsafe void nau(global::ConduitSizeSettingIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy(nativeObj);
  }

  internal static unsafe void naw(global::ConduitSizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy(nativeObj, false);
  }

  internal static unsafe void nbq(global::CriticalPathIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy(nativeObj);
  }

  internal static unsafe void nbs(global::NetworkSegmentId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy(nativeObj);
  }

  internal static unsafe void ncf(global::ESEntity* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy(nativeObj, false);
  }

  /// <summary>
  /// This is a bitwise 16-byte copy like ConvertGuidToManaged, with no null test.
  /// </summary>
  internal static unsafe void nci(global::GUIDvalue* nativeObj, ref global::System.Guid managedObj)
  {
    managedObj = *(global::System.Guid*) nativeObj;
  }

  internal static unsafe void nck(global::NativeTransform* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.TransformProxy((global::Trf*) nativeObj, false);
  }

  internal static unsafe void ndf(global::DuctSizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeIteratorProxy(nativeObj);
  }

  internal static unsafe void ndh(global::DuctSizeSettingIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeSettingIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeSettingIteratorProxy(nativeObj);
  }

  internal static unsafe void ndj(global::ElectricalAnalyticalLoadSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy(nativeObj, false);
  }

  internal static unsafe void ndm(global::ElectricalDemandFactorDefinition* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy(nativeObj, false);
  }

  internal static unsafe void ndt(global::RbsDistributionSysType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy(nativeObj, false);
  }

  internal static unsafe void ndy(global::ElectricalLoadClassification* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy(nativeObj, false);
  }

  internal static unsafe void neb(global::ElectricalLoadZoneType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy(nativeObj, false);
  }

  internal static unsafe void nee(global::ElectricalSetting* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy(nativeObj, false);
  }

  /// <summary>
  /// This overload takes from a slot and owns; the FabricationConfigurationInfo* overload below
  /// wraps without taking ownership.
  /// </summary>
  internal static unsafe void nek(global::SizedRecord099* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy((global::FabricationConfigurationInfo*) p, true));
  }

  internal static unsafe void nek(global::FabricationConfigurationInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy(nativeObj, false);
  }

  internal static unsafe void neo(global::FabricationConfiguration* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy(nativeObj, false);
  }

  internal static unsafe void ngw(global::FabricationPartSizeMap* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy(nativeObj, false);
  }

  /// <summary>
  /// The fluid temperature set iterator is wrapped with a one-argument constructor.
  /// </summary>
  internal static unsafe void nin(global::FluidTemperatureSetIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureSetIteratorProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureSetIteratorProxy(nativeObj);
  }

  /// <summary>
  /// MEPCalculationServerInfoProxy takes only the pointer.
  /// </summary>
  internal static unsafe void nnr(global::MEPCalculationServerInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy(nativeObj);
  }

  internal static unsafe void WrapNativePipeSegment(global::PipeSegment* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeSegmentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeSegmentProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativePrimarySizeCriterion(global::PrimarySizeCriterion* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PrimarySizeCriterionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.PrimarySizeCriterionProxy(nativeObj, false);
  }

  internal static unsafe void nqo(global::RoutingPreferenceManager* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingPreferenceManagerProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.RoutingPreferenceManagerProxy(nativeObj, false);
  }

  internal static unsafe void nqr(global::RbsDuctCurve* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctProxy(nativeObj, false);
  }

  internal static unsafe void WrapNativeDuctInsulation(global::RbsDuctInsulation* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctInsulationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctInsulationProxy(nativeObj, false);
  }

  internal static unsafe void nqz(global::RbsDuctLining* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctLiningProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctLiningProxy(nativeObj, false);
  }

  internal static unsafe void nre(global::RbsDuctSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSettingsProxy(nativeObj, false);
  }

  internal static unsafe void nrh(global::RbsDuctSizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeSettingsProxy(nativeObj, false);
  }

  internal static unsafe void nrn(global::RbsWireType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.WireTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.WireTypeProxy(nativeObj, false);
  }

  internal static unsafe void nrt(global::RbsFlexDuctCurve* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.FlexDuctProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.FlexDuctProxy(nativeObj, false);
  }

  internal static unsafe void nrw(global::RbsFlexPipeCurve* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.FlexPipeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.FlexPipeProxy(nativeObj, false);
  }

  /// <summary>
  /// FluidTemperatureProxy takes only the pointer, unlike FluidTypeProxy below, which takes the
  /// false flag.
  /// </summary>
  internal static unsafe void nsb(global::RbsFluidTemperature* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy(nativeObj);
  }

  internal static unsafe void nse(global::RbsFluidType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTypeProxy(nativeObj, false);
  }

  internal static unsafe void nsl(global::RbsHvacSystem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalSystemProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalSystemProxy(nativeObj, false);
  }

  internal static unsafe void nso(global::RbsHvacSystemType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalSystemTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalSystemTypeProxy(nativeObj, false);
  }

  internal static unsafe void nst(global::RbsPipeCurve* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeProxy(nativeObj, false);
  }

  internal static unsafe void nsw(global::RbsPipeInsulation* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeInsulationProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeInsulationProxy(nativeObj, false);
  }

  internal static unsafe void ntb(global::RbsPipeScheduleType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeScheduleTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeScheduleTypeProxy(nativeObj, false);
  }

  internal static unsafe void nte(global::RbsPipeSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeSettingsProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeSettingsProxy(nativeObj, false);
  }

  internal static unsafe void ntk(global::RbsPipingSystem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipingSystemProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipingSystemProxy(nativeObj, false);
  }

  internal static unsafe void ntn(global::RbsPipingSystemType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipingSystemTypeProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Plumbing.PipingSystemTypeProxy(nativeObj, false);
  }

  internal static unsafe void ntw(global::RbsWireCurve* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.WireProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Electrical.WireProxy(nativeObj, false);
  }

  /// <summary>
  /// RoutingConditionProxy takes a single argument, with no ownership flag.
  /// </summary>
  internal static unsafe void nuj(global::RoutingCondition* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingConditionProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.RoutingConditionProxy(nativeObj);
  }

  /// <summary>
  /// This is slot-based and owning, the same as ConvertRoutingCriterionBaseRecord.
  /// </summary>
  internal static unsafe void nup(global::NativeQword138* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingCriterionBaseProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.RoutingCriterionBaseProxy((global::RoutingCriterionBase*) p, true));
  }

  /// <summary>
  /// This is slot-based and owning, the same as ConvertRoutingPreferenceRuleRecord.
  /// </summary>
  internal static unsafe void nut(global::NativeQword140* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy managedObj)
  {
    managedObj = Module1.TakeSlotObject(nativeObj, p => new global::Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy((global::RoutingPreferenceRule*) p, true));
  }

  internal static unsafe void nvo(global::ZoneEquipmentData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentDataProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentDataProxy(nativeObj, false);
  }

  internal static unsafe void nvr(global::ZoneEquipment* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentProxy managedObj)
  {
    managedObj = nativeObj == null ? null : new global::Autodesk.Revit.Proxy.DB.Mechanical.ZoneEquipmentProxy(nativeObj, false);
  }

  /// <summary>
  /// Each 8-byte element receives the native pointer behind one ConnectorProxy, so the native
  /// vector points at the objects the proxies already wrap and nothing is copied. Three connectors
  /// give a 24-byte block. A null entry throws NullReferenceException when its method is called.
  /// </summary>
  internal static unsafe void CopyConnectorListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ConnectorProxy> managedObj, global::NativeHandleClearable* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::CopyConnectorListToNative", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsConnector());
  }

  /// <summary>
  /// Elements are pointers; a null pointer becomes a null entry, and the HashSet keeps at most one
  /// null. Each pointer gets a fresh proxy, so two entries merge only if ElectricalSystemProxy's
  /// equality treats them as equal.
  /// </summary>
  internal static unsafe void CopyElectricalSystemSetToManaged(global::BitWindow* nativeObj, ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.HashSet<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy((global::RbsElectricalSystem*) p, false));
  }

  /// <summary>
  /// Each 8-byte element is read as a long id. The result is a List, so ids repeat as they do
  /// natively, in native order. qbk reads the same layout into a HashSet.
  /// </summary>
  internal static unsafe void CopyElementIdCollectionToManaged(global::EventMarker* nativeObj, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 8UL, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>(), e => new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(*(long*) e));
  }

  /// <summary>
  /// Each id's Value is written as a long, 8 bytes apart, in the collection's enumeration order. A
  /// null collection follows WriteVector's null rule.
  /// </summary>
  internal static unsafe void CopyElementIdCollectionToNative(ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::EventMarker* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_set _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::CopyElementIdCollectionToNative", 8UL, (e, item) => *(long*) e = item.Value);
  }

  /// <summary>
  /// A list [3, 8] becomes a 16-byte block holding 3 and then 8, and the vector's end and capacity
  /// both sit 16 bytes past begin.
  /// </summary>
  internal static unsafe void CopyElementIdListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::NativeElementIdArray* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::CopyElementIdListToNative", 8UL, (e, item) => *(long*) e = item.Value);
  }

  /// <summary>
  /// Elements are pointers wrapped by a one-argument constructor; a null pointer yields a null
  /// entry.
  /// </summary>
  internal static unsafe void CopyFabricationAncillaryUsageListToManaged(global::NativeRotorBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy((global::FabricationAncillaryUsage*) p));
  }

  /// <summary>
  /// Pointers are wrapped with false, so the list refers to the native dimension definitions in
  /// place.
  /// </summary>
  internal static unsafe void CopyFabricationDimensionDefinitionListToManaged(global::NativeDimensionDefinitionArray* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy((global::FabricationDim*) p, false));
  }

  /// <summary>
  /// Each enum value is cast to its int value and stored in 4 bytes. Two entries fill 8 bytes, with
  /// the first at offset 0.
  /// </summary>
  internal static unsafe void CopyFabricationPartCompareTypeListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartCompareTypeProxy> managedObj, global::NativeHandleReset* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::CopyFabricationPartCompareTypeListToNative", 4UL, (e, item) => *(int*) e = (int) item);
  }

  /// <summary>
  /// The set is read as a vector of pointers. Each non-null pointer becomes a non-owning
  /// FabricationPartSizeMapProxy.
  /// </summary>
  internal static unsafe void CopyFabricationPartSizeSetToManaged(global::BitCache* nativeObj, ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.HashSet<global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy((global::FabricationPartSizeMap*) p, false));
  }

  /// <summary>
  /// This is the reverse of the reader above: each proxy's native FabricationPartSizeMap pointer
  /// goes back into an 8-byte element. The order follows the set's enumeration, which HashSet does
  /// not define.
  /// </summary>
  internal static unsafe void CopyFabricationPartSizeSetToNative(ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> managedObj, global::BitCache* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_set _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::CopyFabricationPartSizeSetToNative", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsFabricationPartSizeMap());
  }

  /// <summary>
  /// Each non-null pointer is wrapped with true. ReadPointerVector leaves the pointers in the
  /// native vector, unlike TakeSlotObject, which clears its slot.
  /// </summary>
  internal static unsafe void CopyFabricationVersionInfoListToManaged(global::NativeSocketBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy((global::FabricationVersionInfo*) p, true));
  }

  /// <summary>
  /// Owning wraps, as in the version info list above, with one proxy for each non-null element.
  /// </summary>
  internal static unsafe void CopyPipeFittingAndAccessoryConnectorListToManaged(global::NativeSleeveBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy((global::PipeFittingAndAccessoryConnectorData*) p, true));
  }

  /// <summary>
  /// Pressure drop items are wrapped with false, so the list refers to native objects in place.
  /// </summary>
  internal static unsafe void CopyPipeFittingAndAccessoryPressureDropItemListToManaged(global::NativePressureDropItemArray* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy((global::PipeFittingAndAccessoryPressureDropItem*) p, false));
  }

  /// <summary>
  /// Although the native side is a set, the result is a List, so duplicate pointers yield separate
  /// proxies. Null pointers become null entries.
  /// </summary>
  internal static unsafe void MarshalDemandFactorValueSetFromNative(global::crs_impl.ByteWindow* nativeObj, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy((global::ElectricalDemandFactorValue*) p));
  }

  /// <summary>
  /// Each proxy's native ElectricalDemandFactorValue pointer is stored in one 8-byte element; the
  /// values themselves are not copied.
  /// </summary>
  internal static unsafe void MarshalDemandFactorValueSetToNative(ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy> managedObj, global::crs_impl.ByteWindow* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_set _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalDemandFactorValueSetToNative", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsElectricalDemandFactorValue());
  }

  /// <summary>
  /// Each 8-byte element is read as a double. If end minus begin is 24, three doubles are added in
  /// native order.
  /// </summary>
  internal static unsafe void MarshalDoubleListFromNative(global::NativeHandleRef* nativeObj, ref global::System.Collections.Generic.IList<double> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 8UL, new global::System.Collections.Generic.List<double>(), e => *(double*) e);
  }

  /// <summary>
  /// Connector data elements are wrapped with true, as in the pipe fitting reader.
  /// </summary>
  internal static unsafe void MarshalDuctFittingConnectorDataListFromNative(global::NativeMortarBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy((global::DuctFittingAndAccessoryConnectorData*) p, true));
  }

  /// <summary>
  /// Pressure drop elements are wrapped with false.
  /// </summary>
  internal static unsafe void MarshalDuctFittingPressureDropListFromNative(global::NativeDuctFittingPressureDropCollection* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy((global::DuctFittingAndAccessoryPressureDropItem*) p, false));
  }

  /// <summary>
  /// Ids come from a set, so they are written in HashSet enumeration order, not insertion order, as
  /// 8-byte longs.
  /// </summary>
  internal static unsafe void MarshalElementIdSetToNative(ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::crs_impl.EventMarker* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_set _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalElementIdSetToNative", 8UL, (e, item) => *(long*) e = item.Value);
  }

  /// <summary>
  /// Configuration info elements are wrapped with true; the single-object wrap for a
  /// FabricationConfigurationInfo* uses false.
  /// </summary>
  internal static unsafe void MarshalFabricationConfigurationInfoListFromNative(global::NativeSpindleBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy((global::FabricationConfigurationInfo*) p, true));
  }

  /// <summary>
  /// Item files are wrapped with false. MarshalOwnedFabricationItemFileListFromNative is the owning
  /// counterpart.
  /// </summary>
  internal static unsafe void MarshalFabricationItemFileListFromNative(global::NativeFabricationItemFileArrayCollection* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy((global::FabricationItemFile*) p, false));
  }

  /// <summary>
  /// Each proxy's native FabricationItemFile pointer fills one 8-byte element.
  /// </summary>
  internal static unsafe void MarshalFabricationItemFileListRefToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy> managedObj, global::NativeCowlBlock* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_ownerarrref _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalFabricationItemFileListRefToNative", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsFabricationItemFile());
  }

  /// <summary>
  /// The FabricationConfigurationInfoHandle pointer is written as a {begin, end, capacity} record
  /// holding item file pointers.
  /// </summary>
  internal static unsafe void MarshalFabricationItemFileListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy> managedObj, global::FabricationConfigurationInfoHandle* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalFabricationItemFileListToNative", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsFabricationItemFile());
  }

  /// <summary>
  /// Item folders are wrapped with false. MarshalOwnedFabricationItemFolderListFromNative is the
  /// owning counterpart.
  /// </summary>
  internal static unsafe void MarshalFabricationItemFolderListFromNative(global::NativeFabricationItemFolderCollection* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy((global::FabricationItemFolder*) p, false));
  }

  /// <summary>
  /// Each non-null service pointer is wrapped with true.
  /// </summary>
  internal static unsafe void MarshalFabricationServiceListFromNative(global::NativeClampBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationServiceProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationServiceProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationServiceProxy((global::FabricationService*) p, true));
  }

  /// <summary>
  /// Elements are 4-byte ints. A 12-byte span yields three values.
  /// </summary>
  internal static unsafe void MarshalIntListFromNative(global::NativeIntCollection* nativeObj, ref global::System.Collections.Generic.IList<int> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 4UL, new global::System.Collections.Generic.List<int>(), e => *(int*) e);
  }

  /// <summary>
  /// Each int is stored in 4 bytes; [1, 2] fills 8 bytes with 1 first.
  /// </summary>
  internal static unsafe void MarshalIntListToNative(ref global::System.Collections.Generic.IList<int> managedObj, global::NativeIntCollection* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalIntListToNative", 4UL, (e, item) => *(int*) e = item);
  }

  /// <summary>
  /// Each non-null pointer is wrapped by a one-argument MEPNetworkSegmentIdProxy constructor.
  /// </summary>
  internal static unsafe void MarshalNetworkSegmentIdListFromNative(global::NativeMepSegmentIdCollection* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy((global::NetworkSegmentId*) p));
  }

  /// <summary>
  /// The same layout as the non-owned reader, but each proxy is built with true.
  /// </summary>
  internal static unsafe void MarshalOwnedFabricationItemFileListFromNative(global::NativeTrestleBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy((global::FabricationItemFile*) p, true));
  }

  /// <summary>
  /// Each folder proxy is built with true.
  /// </summary>
  internal static unsafe void MarshalOwnedFabricationItemFolderListFromNative(global::NativeUtilityBlock* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy> managedObj, global::_api_proxytype_tag_ownerarr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy>(), p => new global::Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy((global::FabricationItemFolder*) p, true));
  }

  /// <summary>
  /// Each 4-byte int is cast to the enum. C# accepts any int here, including values with no named
  /// member.
  /// </summary>
  internal static unsafe void MarshalPartialFailureResultsListFromNative(global::NativePartialFailureResults* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Fabrication.PartialFailureResultsProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 4UL, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Fabrication.PartialFailureResultsProxy>(), e => (global::Autodesk.Revit.Proxy.DB.Fabrication.PartialFailureResultsProxy)(*(int*) e));
  }

  /// <summary>
  /// Elements are 8 bytes, the size of AString. NativeHost.Strings.Chars is applied to each
  /// element, and a managed string is built from the result.
  /// </summary>
  internal static unsafe void MarshalStringListFromNative(global::NativeLinkSlot* nativeObj, ref global::System.Collections.Generic.IList<string> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 8UL, new global::System.Collections.Generic.List<string>(), e => new string(global::NativeHost.Strings.Chars(e)));
  }

  /// <summary>
  /// Each managed string is passed to NativeHost.Strings.Assign with the address of its 8-byte
  /// element in the new block, in list order.
  /// </summary>
  internal static unsafe void MarshalStringListToNative(ref global::System.Collections.Generic.IList<string> managedObj, global::NativeLinkSlot* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalStringListToNative", 8UL, (e, item) => global::NativeHost.Strings.Assign(e, item));
  }

  /// <summary>
  /// Table cell data pointers are wrapped with false.
  /// </summary>
  internal static unsafe void MarshalTableCellCombinedParameterDataListFromNative(global::NativeTableCellCombinedParameterData* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy>(), p => new global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy((global::TableCellCombinedParameterData*) p, false));
  }

  /// <summary>
  /// owt reads 8-byte longs as ids into a List, in the same way as
  /// CopyElementIdCollectionToManaged.
  /// </summary>
  internal static unsafe void owt(global::lt* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 8UL, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>(), e => new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(*(long*) e));
  }

  /// <summary>
  /// oxb is the writer for MarshalDoubleListFromNative's layout: each double fills 8 bytes, in list
  /// order.
  /// </summary>
  internal static unsafe void oxb(ref global::System.Collections.Generic.IList<double> managedObj, global::NativeHandleRef* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::oxb", 8UL, (e, item) => *(double*) e = item);
  }

  /// <summary>
  /// Each 4-byte int is cast to the phases enum, and unnamed values pass through unchanged.
  /// </summary>
  internal static unsafe void MarshalElectricalConnectedPhasesListFromNative(global::azk* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 4UL, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy>(), e => (global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy)(*(int*) e));
  }

  /// <summary>
  /// Each point takes 24 bytes: X at offset 0, Y at 8 and Z at 16. Two points fill 48 bytes. A null
  /// point throws NullReferenceException when X is read.
  /// </summary>
  internal static unsafe void oyi(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, global::acy* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::oyi", 24UL, (e, item) => { ((double*) e)[0] = item.X; ((double*) e)[1] = item.Y; ((double*) e)[2] = item.Z; });
  }

  /// <summary>
  /// This reverses oyi: a 48-byte span becomes two XYZProxy values, each built from three
  /// consecutive doubles.
  /// </summary>
  internal static unsafe void oyk(global::acy* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 24UL, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.XYZProxy>(), e => new global::Autodesk.Revit.Proxy.DB.XYZProxy(((double*) e)[0], ((double*) e)[1], ((double*) e)[2]));
  }

  /// <summary>
  /// This is the same element handling as MarshalDemandFactorValueSetFromNative, from a different
  /// native pointer type.
  /// </summary>
  internal static unsafe void qbi(global::azi* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy> managedObj, global::_api_proxytype_tag_arr _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy>(), p => new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy((global::ElectricalDemandFactorValue*) p));
  }

  /// <summary>
  /// Ids go into a HashSet, so repeated ids merge as far as ElementIdProxy's equality allows.
  /// </summary>
  internal static unsafe void qbk(global::crs_impl.EventMarker* nativeObj, ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadVector(nativeObj, 8UL, new global::System.Collections.Generic.HashSet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>(), e => new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(*(long*) e));
  }

  /// <summary>
  /// This is the writer for MarshalTableCellCombinedParameterDataListFromNative's layout: one
  /// native pointer per 8-byte element.
  /// </summary>
  internal static unsafe void qbt(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj, global::NativeTableCellCombinedParameterData* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_arr _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::qbt", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsTableCellCombinedParameterData());
  }

  /// <summary>
  /// The proxies' own RbsSize pointers are stored, not copies, even though qhs copies each size
  /// when reading.
  /// </summary>
  internal static unsafe void qgy(ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.MEPSizeProxy> managedObj, global::DomainDescriptor* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_set _tag)
  {
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::qgy", 8UL, (e, item) => *(void**) e = (void*) item.getNativeObjectAsRbsSize());
  }

  /// <summary>
  /// Each non-null pointer goes through ConvertMEPSize, so every list entry owns a separate RbsSize
  /// copy. Null pointers stay null entries.
  /// </summary>
  internal static unsafe void qhs(global::DomainDescriptor* nativeObj, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.MEPSizeProxy> managedObj, global::_api_proxytype_tag_set _tag)
  {
    managedObj = Module1.ReadPointerVector(nativeObj, new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.MEPSizeProxy>(), p => { global::Autodesk.Revit.Proxy.DB.MEPSizeProxy size = null; ConvertMEPSize((global::RbsSize*) p, ref size); return size; });
  }

  /// <summary>A native vector record is {begin, end, capacity}; elements lie contiguously from begin.</summary>
  internal static unsafe byte* VectorBegin(void* vector)
  {
    // The first word of the record is begin; an empty vector may hold 0 here.
    return (byte*) ((long*) vector)[0];
  }

  /// <summary>
  /// The count is the byte distance from begin to end divided by the element size, in whole
  /// elements.
  /// </summary>
  internal static unsafe ulong VectorCount(void* vector, ulong elementSize)
  {
    long* v = (long*) vector;
    // Begin 0x1000 and end 0x1018 with 8-byte elements give (0x18) / 8 = 3. Begin and end both 0
    // give 0.
    return (ulong) (v[1] - v[0]) / elementSize;
  }

  /// <summary>Replaces the vector's storage with a zeroed block of count elements and returns its start.</summary>
  internal static unsafe byte* VectorResize(void* vector, ulong count, ulong elementSize)
  {
    // The three record words are begin, end and capacity.
    long* v = (long*) vector;
    // Old storage is freed before the new block is allocated, so earlier contents are gone.
    // Callers then write every element again.
    if (v[0] != 0L)
      global::NativeHost.Heap.Delete((void*) v[0]);
    // The block holds count times elementSize bytes: 3 elements of 24 bytes give 72. A count of 0
    // allocates nothing and leaves begin null.
    byte* block = count == 0UL ? null : (byte*) global::NativeHost.Heap.New(count * elementSize);
    v[0] = (long) block;
    // End sits just past the last element, which is what VectorCount divides by.
    v[1] = (long) (block + count * elementSize);
    // Capacity is set equal to end, so the vector has no spare room after a resize.
    v[2] = v[1];
    return block;
  }

  /// <summary>The null rule for a null managed value going to native: without a parameter it is skipped (false); under
  /// AllowNull the native side is to be written empty (true); else it is refused, naming the converter.</summary>
  private static bool ApplyNullRule(global::ManagedProxyToNativeParameter convParam, string functionName)
  {
    // The FunctionIdProxy carries this file's name, 0 and the converter name each caller passes,
    // so an outcome can be traced to that converter.
    return global::ManagedProxyToNativeParameter.AllowsNull(convParam, new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.Helpers.cs", 0, functionName));
  }

  /// <summary>
  /// Receives the address of one element slot and fills it from the managed item.
  /// </summary>
  private unsafe delegate void ElementWriter<T>(byte* element, T item);

  /// <summary>
  /// Receives the address of one element slot and builds the managed value from it.
  /// </summary>
  private unsafe delegate T ElementReader<T>(byte* element);

  /// <summary>Writes the managed items one after another into the native vector; a null collection follows the null rule.</summary>
  private static unsafe void WriteVector<T>(global::System.Collections.Generic.ICollection<T> managedObj, void* nativeObj, global::ManagedProxyToNativeParameter convParam, string functionName, ulong elementSize, Module1.ElementWriter<T> write)
  {
    // For a null collection, the vector is emptied only when the rule allows null. Otherwise the
    // native vector is left exactly as it was.
    if (managedObj == null)
    {
      if (Module1.ApplyNullRule(convParam, functionName))
        Module1.VectorResize(nativeObj, 0UL, elementSize);
      return;
    }
    // The block is sized from Count before enumeration, and each item fills the next slot in
    // enumeration order. Four ids at 8 bytes take 32 bytes.
    byte* e = Module1.VectorResize(nativeObj, (ulong) managedObj.Count, elementSize);
    foreach (T item in managedObj)
    {
      write(e, item);
      e += elementSize;
    }
  }

  /// <summary>Adds each element of the native vector, as read, to items and returns items.</summary>
  private static unsafe TItems ReadVector<TItems, T>(void* nativeObj, ulong elementSize, TItems items, Module1.ElementReader<T> read) where TItems : global::System.Collections.Generic.ICollection<T>
  {
    // Begin and count are both taken from the record before any element is read.
    byte* e = Module1.VectorBegin(nativeObj);
    ulong count = Module1.VectorCount(nativeObj, elementSize);
    // Items are appended to the collection passed in, so any contents it already holds stay ahead
    // of them.
    for (ulong i = 0; i < count; i++, e += elementSize)
      items.Add(read(e));
    return items;
  }

  /// <summary>Reads a native vector of object pointers: a null pointer gives null, any other is wrapped.</summary>
  private static unsafe TItems ReadPointerVector<TItems, T>(void* nativeObj, TItems items, global::System.Func<global::System.IntPtr, T> wrap) where TItems : global::System.Collections.Generic.ICollection<T> where T : class
  {
    // Each element is an 8-byte pointer. wrap is never called with a null pointer, so null
    // elements yield null entries.
    return Module1.ReadVector(nativeObj, 8UL, items, e => *(void**) e == null ? null : wrap((global::System.IntPtr) (*(void**) e)));
  }

  /// <summary>The slot owns the native object: it is taken out, and the proxy owns it from then on.</summary>
  private static unsafe T TakeSlotObject<T>(void* slot, global::System.Func<global::System.IntPtr, T> wrap) where T : class
  {
    // The slot's pointer is read first; a null pointer returns null and leaves the slot alone.
    void* pObject = *(void**) slot;
    if (pObject == null)
      return null;
    *(void**) slot = null;
    // The slot is cleared before wrap runs. A second call on the same slot finds null and returns
    // null.
    return wrap((global::System.IntPtr) pObject);
  }

  // A host-or-link element id is three element ids: host element, link instance, linked element.
  internal static unsafe void MarshalLinkElementIdToManaged(global::HostOrLinkElementId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj)
  {
    // The three longs come from offsets 0, 8 and 16, which matches HostOrLinkElementId's 24-byte
    // size. nativeObj is read with no null test.
    long* ids = (long*) nativeObj;
    managedObj = new global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy(new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[0]), new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[1]), new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[2]));
  }

  /// <summary>
  /// This forwards to MarshalLinkElementIdToManaged, so both give the same result.
  /// </summary>
  internal static unsafe void WrapNativeLinkElementId(global::HostOrLinkElementId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj)
  {
    Module1.MarshalLinkElementIdToManaged(nativeObj, ref managedObj);
  }

  // Maps are vectors of entries: the key's element id followed by the value.
  internal static unsafe void MarshalElementIdMapFromNative(global::CoreSupport.CoreSlot19* nativeObj, ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::_api_proxytype_tag_map _tag)
  {
    // Dictionary.Add throws ArgumentException if the native entries repeat a key.
    var items = new global::System.Collections.Generic.Dictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::Autodesk.Revit.Proxy.DB.ElementIdProxy>();
    long* e = (long*) Module1.VectorBegin(nativeObj);
    // Entries are 16 bytes, a key id followed by a value id. Two entries, 5→7 and 9→2, occupy 32
    // bytes, so the count is 2.
    ulong count = Module1.VectorCount(nativeObj, 16UL);
    for (ulong i = 0; i < count; i++, e += 2)
      items.Add(new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(e[0]), new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(e[1]));
    managedObj = items;
  }

  internal static unsafe void MarshalElementIdMapToNative(ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, global::CoreSupport.CoreSlot19* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_map _tag)
  {
    // The dictionary is enumerated as key-value pairs and written 16 bytes per entry, key first.
    // The order follows the dictionary's enumeration.
    Module1.WriteVector(managedObj, nativeObj, convParam, "Module1::MarshalElementIdMapToNative", 16UL, (e, item) =>
    {
      ((long*) e)[0] = item.Key.Value;
      ((long*) e)[1] = item.Value.Value;
    });
  }

  internal static unsafe void MarshalElementIdSetMapFromNative(global::CoreSupport.CoreSlot21* nativeObj, ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>> managedObj, global::_api_proxytype_tag_map _tag)
  {
    // Each entry is 32 bytes: the key id at offset 0, then a 24-byte nested vector record at
    // offset 8.
    var items = new global::System.Collections.Generic.Dictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>>();
    byte* e = Module1.VectorBegin(nativeObj);
    ulong count = Module1.VectorCount(nativeObj, 32UL);
    for (ulong i = 0; i < count; i++, e += 32)
    {
      var ids = new global::System.Collections.Generic.HashSet<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>();
      // The nested record at e + 8 is read with the same begin and end rule as the outer vector,
      // using 8-byte ids.
      long* id = (long*) Module1.VectorBegin(e + 8);
      ulong idCount = Module1.VectorCount(e + 8, 8UL);
      for (ulong j = 0; j < idCount; j++)
        ids.Add(new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(id[j]));
      // The key is the long at the start of the entry. A repeated key makes Dictionary.Add throw
      // ArgumentException.
      items.Add(new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(*(long*) e), ids);
    }
    managedObj = items;
  }

  /// <summary>
  /// Entries are 16 bytes: a long id, then a double.
  /// </summary>
  internal static unsafe void qbj(global::CoreSupport.azj* nativeObj, ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, double> managedObj, global::_api_proxytype_tag_map _tag)
  {
    var items = new global::System.Collections.Generic.Dictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, double>();
    long* e = (long*) Module1.VectorBegin(nativeObj);
    ulong count = Module1.VectorCount(nativeObj, 16UL);
    // e advances by two longs per entry. The double is read from e + 1, 8 bytes past the key,
    // reinterpreted as double.
    for (ulong i = 0; i < count; i++, e += 2)
      items.Add(new global::Autodesk.Revit.Proxy.DB.ElementIdProxy(e[0]), *(double*) (e + 1));
    managedObj = items;
  }

  /// <summary>
  /// A System.Guid is a value type and cannot be null, so it is copied as 16 bytes and convParam is
  /// not read.
  /// </summary>
  internal static unsafe void ConvertGuidToNative(ref global::System.Guid managedObj, global::GUIDvalue* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    *(global::System.Guid*) nativeObj = managedObj;
  }

  /// <summary>
  /// This writes the Guid the same way as ConvertGuidToNative.
  /// </summary>
  internal static unsafe void ncj(ref global::System.Guid managedObj, global::GUIDvalue* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    *(global::System.Guid*) nativeObj = managedObj;
  }

  /// <summary>
  /// A null id writes Guid.Empty only when the null rule allows it; otherwise the native value is
  /// left unchanged. A non-null id writes its Guid as 16 bytes.
  /// </summary>
  internal static unsafe void MarshalExternalServiceIdToNative(global::Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, global::ExternalServiceId* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (Module1.ApplyNullRule(convParam, "Module1::MarshalExternalServiceIdToNative"))
        *(global::System.Guid*) nativeObj = global::System.Guid.Empty;
      return;
    }
    *(global::System.Guid*) nativeObj = managedObj.Guid;
  }

  /// <summary>
  /// For a null id the rule is checked but its result is not used, so nativeObj stays unchanged
  /// either way. A non-null id is written as its long Value.
  /// </summary>
  internal static unsafe void mwk(global::Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, global::ElementId* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      Module1.ApplyNullRule(convParam, "Module1::mwk");
      return;
    }
    *(long*) nativeObj = managedObj.Value;
  }

  /// <summary>
  /// The null rule is checked under the name Module1::mxa. NativeHost.Strings.Assign then runs with
  /// managedObj whether or not it is null.
  /// </summary>
  internal static unsafe void StringToNative(string managedObj, global::AString* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
      Module1.ApplyNullRule(convParam, "Module1::mxa");
    global::NativeHost.Strings.Assign(nativeObj, managedObj);
  }

  /// <summary>
  /// The null rule is checked under the name Module1::myu, and a null point leaves nativeObj
  /// unchanged.
  /// </summary>
  internal static unsafe void XYZToNative(global::Autodesk.Revit.Proxy.DB.XYZProxy managedObj, global::XYZUtils.XYZ* nativeObj, global::ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      Module1.ApplyNullRule(convParam, "Module1::myu");
      return;
    }
    // The point is written as three doubles, X at offset 0, Y at 8 and Z at 16, the same layout
    // oyi uses for each vector element.
    double* xyz = (double*) nativeObj;
    xyz[0] = managedObj.X;
    xyz[1] = managedObj.Y;
    xyz[2] = managedObj.Z;
  }
}
