// Stand-in for the host program's native functions that part 005 calls and nothing declares.
internal static unsafe partial class Module1
{
    internal static unsafe void* @new(ulong p0)
    { return global::NativeHost.Heap.New(p0); }
    internal static unsafe global::ReferenceableClass* AcquireReference(global::ReferenceableClass* p0)
    { return p0; }
    internal static unsafe void AnalyticalLoadClassificationData_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void AnalyticalLoadClassificationData_Destruct(global::AnalyticalLoadClassificationData* p0)
    { }
    internal static unsafe void AnalyticalLoadCombinationData_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void AnalyticalLoadCombinationData_Destruct(global::AnalyticalLoadCombinationData* p0)
    { }
    internal static unsafe void CableTraySizeIterator_Destruct(global::CableTraySizeIterator* p0)
    { }
    internal static unsafe void DelRefCountedFluidTemperature(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DelRefCountedPreferenceManager(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DelRefCountedPreferenceRule(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DelRefCountedSize(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DelRefCountedWaterLoopData(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DelRefCountedZoneEquipmentData(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void DestroyAncillaryUsage(global::FabricationAncillaryUsage* p0)
    { }
    internal static unsafe void DestroyConfigurationInfo(global::FabricationConfigurationInfo* p0)
    { }
    internal static unsafe void DestroyDocumentHandle(global::DocumentHandle* p0)
    { }
    internal static unsafe void DestroyDuctConnectorData(global::DuctFittingAndAccessoryConnectorData* p0)
    { }
    internal static unsafe void DestroyFabricationPartRouteEnd(global::FabricationPartRouteEnd* p0)
    { }
    internal static unsafe void DestroyFabricationRodInfo(global::FabricationRodInfo* p0)
    { }
    internal static unsafe void DestroyLayoutBlock078(global::std.LayoutBlock078* p0, global::NativeNodeHandleA* p1)
    { }
    internal static unsafe void DestroyLayoutBlock079(global::std.LayoutBlock079* p0, global::NativeElementIdNode* p1)
    { }
    internal static unsafe void DestroyLayoutBlock080(global::std.LayoutBlock080* p0, global::NativeElementIdPlusIndexNode* p1)
    { }
    internal static unsafe void DestroyLayoutBlock082(global::std.LayoutBlock082* p0, global::NativeIndexPlusElementIdNode* p1)
    { }
    internal static unsafe void DestroyLayoutBlock086(global::std.LayoutBlock086* p0, global::NativeNode01* p1)
    { }
    internal static unsafe void DestroyLayoutBlock088(global::std.LayoutBlock088* p0, global::NativeNode08* p1)
    { }
    internal static unsafe void DestroyLayoutBlock095(global::std.LayoutBlock095* p0, global::NativeNode04* p1)
    { }
    internal static unsafe void DestroyLayoutBlock100(global::std.LayoutBlock100* p0, global::NativeNodeHandleD* p1)
    { }
    internal static unsafe void DestroyLayoutBlock104(global::std.LayoutBlock104* p0, global::NativeNodeHandleB* p1)
    { }
    internal static unsafe void DestroyLayoutBlock105(global::std.LayoutBlock105* p0, global::NativeNode05* p1)
    { }
    internal static unsafe void DestroyLayoutBlock106(global::std.LayoutBlock106* p0, global::NativeNode07* p1)
    { }
    internal static unsafe void DestroyLayoutBlock108(global::std.LayoutBlock108* p0, global::NativeNode06* p1)
    { }
    internal static unsafe void DestroyLayoutBlock117(global::std.LayoutBlock117* p0, global::NativeNode03* p1)
    { }
    internal static unsafe void DestroyLayoutBlock119(global::std.LayoutBlock119* p0, global::NativeNode02* p1)
    { }
    internal static unsafe void DestroyMEPAnalyticalModelCell(global::MEPAnalyticalModelCell* p0)
    { }
    internal static unsafe void DestroyMEPAnalyticalNode(global::MEPAnalyticalNode* p0)
    { }
    internal static unsafe void DestroyMEPAnalyticalSegment(global::MEPAnalyticalSegment* p0)
    { }
    internal static unsafe void DestroyMEPCalculationServerInfo(global::MEPCalculationServerInfo* p0)
    { }
    internal static unsafe void DestroyMEPNetworkIterator(global::MEPNetworkIterator* p0)
    { }
    internal static unsafe void DestroyNativeRecord14(global::std.NativeRecord14* p0)
    { }
    internal static unsafe void DestroyNativeRecord22(global::std.NativeRecord22* p0)
    { }
    internal static unsafe void DestroyNetworkSegmentData(global::NetworkSegmentData* p0)
    { }
    internal static unsafe void DestroyPipeConnectorData(global::PipeFittingAndAccessoryConnectorData* p0)
    { }
    internal static unsafe void DestroyRepHolder(global::GRepHolder* p0)
    { }
    internal static unsafe void DestroyVersionInfo(global::FabricationVersionInfo* p0)
    { }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::RbsSize* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::AnalyticalLoadCombinationData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ElectricalDemandFactorValue* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::CableTraySizeIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::AnalyticalLoadClassificationData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_giveObject(void* p0, global::RoutingConditions* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_giveObject(void* p0, global::RoutingCondition* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void ElectricalDemandFactorValue_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void ElectricalDemandFactorValue_Destruct(global::ElectricalDemandFactorValue* p0)
    { }
    internal static unsafe global::ElectricalDemandFactorValue* ElectricalDemandFactorValue__ctor(double p0, double p1, double p2)
    {
        global::ElectricalDemandFactorValue* p = (global::ElectricalDemandFactorValue*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::ElectricalDemandFactorValue), 24UL));
        *(double*) ((byte*) p + 0) = p0;
        *(double*) ((byte*) p + 8) = p1;
        *(double*) ((byte*) p + 16) = p2;
        return p;
    }
    internal static unsafe global::ElectricalDemandFactorValue* ElectricalDemandFactorValue__ctor()
    {
        global::ElectricalDemandFactorValue* p = (global::ElectricalDemandFactorValue*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::ElectricalDemandFactorValue), 8UL));
        return p;
    }
    internal static unsafe void FreeAllocation(long p0)
    { global::NativeHost.Heap.Delete((void*) p0); }
    internal static unsafe void FreeBlock(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void* GetLinkedObject(global::ProxyLink* p0)
    { return global::NativeHost.Links.Get(p0); }
    internal static unsafe void RbsSize_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void RbsSize_Destruct(global::RbsSize* p0)
    { }
    internal static unsafe global::RbsSize* RbsSize__ctor(double p0, double p1, double p2, bool p3, bool p4)
    {
        global::RbsSize* p = (global::RbsSize*) global::NativeHost.Heap.New((ulong) sizeof(global::RbsSize));
        *(double*) ((byte*) p + 0) = p0;
        *(double*) ((byte*) p + 8) = p1;
        *(double*) ((byte*) p + 16) = p2;
        *(bool*) ((byte*) p + 24) = p3;
        *(bool*) ((byte*) p + 25) = p4;
        return p;
    }
    internal static unsafe void ReleaseLink(global::ProxyLink* p0)
    { global::NativeHost.Links.Destroy(p0, 0U); }
    internal static unsafe void SetLinkedObject(global::ProxyLink* p0, global::ReferenceableClass* p1)
    { global::NativeHost.Links.Create(p0, p1); }
    internal static unsafe void TryDestroyUnmanagedDuctSizeIterator(global::DuctSizeIterator* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedDuctSizeSettingIterator(global::DuctSizeSettingIterator* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedFluidTemperatureSetIterator(global::FluidTemperatureSetIterator* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipeFittingAndAccessoryConnectorData(global::PipeFittingAndAccessoryConnectorData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipeFittingAndAccessoryData(global::PipeFittingAndAccessoryData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropData(global::PipeFittingAndAccessoryPressureDropData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropItem(global::PipeFittingAndAccessoryPressureDropItem* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipePlumbingFixtureFlowData(global::PipePlumbingFixtureFlowData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedPipePressureDropData(global::PipePressureDropData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRbsDuctSizes(global::RbsDuctSizes* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRbsFluidTemperature(global::RbsFluidTemperature* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRbsSize(global::RbsSize* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRoutingCondition(global::RoutingCondition* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRoutingConditions(global::RoutingConditions* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRoutingPreferenceManager(global::RoutingPreferenceManager* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedRoutingPreferenceRule(global::RoutingPreferenceRule* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedWaterLoopData(global::WaterLoopData* p0)
    { }
    internal static unsafe void TryDestroyUnmanagedZoneEquipmentData(global::ZoneEquipmentData* p0)
    { }
    internal static unsafe void WeakProxyPointer_Delete(global::WeakProxyPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe global::ReferenceableClass* asReferenceable(global::ReferenceableClass* p0)
    { return p0; }
    internal static unsafe bool canDeleteUnmanagedObjects()
    { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static unsafe global::RoutingCondition* createRoutingCondition(double p0)
    {
        global::RoutingCondition* p = (global::RoutingCondition*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::RoutingCondition), 8UL));
        *(double*) ((byte*) p + 0) = p0;
        return p;
    }
    internal static unsafe void deallocate(global::NativeWeakPointer* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteCollectorLinkHandle(global::CollectorLinkHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteConfigurationReloadInfoLink(global::ConfigurationReloadInfoLink* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteConnectionValidationInfoLink(global::ConnectionValidationInfoLink* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteFabricationDim(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteFabricationHostedInfo(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteFabricationRodInfo(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteFabricationVersionInfoLink(global::FabricationVersionInfoLink* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::WaterLoopNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::PipePressureDropNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::MEPAnalyticalModelNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::MEPAnalyticalNodeNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::MEPAnalyticalSegmentNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::NetworkSegmentNativeHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteMEPAnalyticalModelCell(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteMEPAnalyticalNode(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteMEPAnalyticalSegment(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteMEPCalculationServerInfo(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteNetworkSegmentData(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteReloadSwapOutInfoLink(global::ReloadSwapOutInfoLink* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void deleteWaterLoopData(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void destroy(global::PipePressureDropData* p0)
    { }
    internal static unsafe void destroy(global::MEPAnalyticalModelCell* p0)
    { }
    internal static unsafe void destroy(global::NetworkSegmentData* p0)
    { }
    internal static unsafe void destroy(global::MEPAnalyticalSegment* p0)
    { }
    internal static unsafe void destroy(global::MEPAnalyticalNode* p0)
    { }
    internal static unsafe void destroy(global::WaterLoopData* p0)
    { }
    internal static unsafe void destroyConfigurationReloadInfo(global::ConfigurationReloadInfo* p0)
    { }
    internal static unsafe void destroyConnectionValidationInfo(global::ConnectionValidationInfo* p0)
    { }
    internal static unsafe void destroyConnectionValidationWarning(global::ConnectionValidationWarning* p0)
    { }
    internal static unsafe void destroyCriticalPathIterator(global::CriticalPathIterator* p0)
    { }
    internal static unsafe void destroyFabricationVersionInfo(global::FabricationVersionInfo* p0)
    { }
    internal static unsafe void destroyReloadSwapOutInfo(global::ReloadSwapOutInfo* p0)
    { }
    internal static unsafe void destroyWeakPointer(global::HostedInfoWeakPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::NetworkChangeWeakPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::RodInfoWeakPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DimensionWeakPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::ServiceButtonWeakPointer* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destructFabricationDim(global::FabricationDim* p0)
    { }
    internal static unsafe void destructFabricationHostedInfo(global::FabricationHostedInfo* p0)
    { }
    internal static unsafe void destructFabricationNetworkChangeService(global::FabricationNetworkChangeService* p0)
    { }
    internal static unsafe void destructFabricationRodInfo(global::FabricationRodInfo* p0)
    { }
    internal static unsafe void destructMEPCalculationServerInfo(global::MEPCalculationServerInfo* p0)
    { }
    internal static unsafe void discardConfigurationReloadInfo(global::DiscardedObjectsHospice* p0, global::ConfigurationReloadInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void discardConnectionValidationInfo(global::DiscardedObjectsHospice* p0, global::ConnectionValidationInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void discardConnectionValidationWarning(global::DiscardedObjectsHospice* p0, global::ConnectionValidationWarning* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void discardCriticalPathIterator(global::DiscardedObjectsHospice* p0, global::CriticalPathIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void discardFabricationVersionInfo(global::DiscardedObjectsHospice* p0, global::FabricationVersionInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void discardReloadSwapOutInfo(global::DiscardedObjectsHospice* p0, global::ReloadSwapOutInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe global::DiscardedObjectsHospice* getDiscardedObjectsHospice(void* p0)
    { return (global::DiscardedObjectsHospice*) global::NativeHost.Hospice.Of((void*) p0); }
    internal static unsafe void* getHospiceOwner()
    { return global::NativeHost.Application.Current(); }
    internal static unsafe void* getNativeObject(global::ProxyLink* p0)
    { return global::NativeHost.Links.Get(p0); }
    internal static unsafe void* getProxyLinkTarget(global::ProxyLink* p0)
    { return global::NativeHost.Links.Get(p0); }
    internal static unsafe void* getUnmanagedObjectPointer(global::ProxyLink* p0)
    { return global::NativeHost.Links.Get(p0); }
    internal static unsafe void initProxyLink(global::ProxyLink* p0, global::ReferenceableClass* p1)
    { global::NativeHost.Links.Create(p0, p1); }
    internal static unsafe void initializeProxyLink(global::ProxyLink* p0, global::ReferenceableClass* p1)
    { global::NativeHost.Links.Create(p0, p1); }
    internal static unsafe void* deleteInstance(global::NativeWeakTarget* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::NativeWeakTargetAlt* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, global::FabricationHostedInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, global::FabricationNetworkChangeService* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, global::FabricationRodInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, global::MEPCalculationServerInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, global::FabricationDim* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void* AllocateManuallyVectorAligned(ulong p0)
    { return global::NativeHost.Heap.New(p0); }
    internal static unsafe global::ConduitSize* ConduitSize__ctor(double p0, double p1, double p2, double p3, bool p4, bool p5)
    {
        global::ConduitSize* p = (global::ConduitSize*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::ConduitSize), 48UL));
        *(double*) ((byte*) p + 0) = p0;
        *(double*) ((byte*) p + 8) = p1;
        *(double*) ((byte*) p + 16) = p2;
        *(double*) ((byte*) p + 24) = p3;
        *(bool*) ((byte*) p + 32) = p4;
        *(bool*) ((byte*) p + 40) = p5;
        return p;
    }
    internal static unsafe global::FabricationSaveJobOptions* FabricationSaveJobOptions__ctor(bool p0)
    {
        global::FabricationSaveJobOptions* p = (global::FabricationSaveJobOptions*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::FabricationSaveJobOptions), 8UL));
        *(bool*) ((byte*) p + 0) = p0;
        return p;
    }
    internal static unsafe global::FabricationSaveJobOptions* FabricationSaveJobOptions__ctor()
    {
        global::FabricationSaveJobOptions* p = (global::FabricationSaveJobOptions*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::FabricationSaveJobOptions), 8UL));
        return p;
    }
    internal static unsafe global::RbsFluidTemperature* RbsFluidTemperature__ctor(double p0, double p1, double p2)
    {
        global::RbsFluidTemperature* p = (global::RbsFluidTemperature*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::RbsFluidTemperature), 24UL));
        *(double*) ((byte*) p + 0) = p0;
        *(double*) ((byte*) p + 8) = p1;
        *(double*) ((byte*) p + 16) = p2;
        return p;
    }
    internal static unsafe void destroyWeakPointer(global::NativeObjectHandle* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::NativeRoutingPreferenceManager* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::NativePipeFittingAndAccessoryData* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::NativePipeFittingConnectorData* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::NativeMEPNetworkIterator* p0, int p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::avv* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::avp* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::avo* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::FabricationServiceLink* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::FabricationItemFolderLink* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::FabricationItemFileLink* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::DuctPressureDropDataLink* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DuctFittingPressureDropDataWeakHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DuctFittingPressureDropItemWeakHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DuctFittingAndAccessoryDataWeakHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DuctFittingConnectorDataWeakHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DesignToFabricationWeakHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::NativeConnectionValidationWarningWeakPointer* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::NativeFabricationConfigurationWeakPointer* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void* deleteInstance(global::ConduitSizeSetLinkHandle* p0, uint p1)
    { return global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::WeakPointerTargetC* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::DemandLoadLinkHandle* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::CurrentCalculationWeakTarget* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::WeakPointerTargetB* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void destroyWeakPointer(global::WeakPointerTargetA* p0, uint p1)
    { global::NativeHost.Links.Destroy((void*) p0, (uint) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::AirLoopData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::AnalyticalCurrentCalculationData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::AnalyticalDemandLoadCalculationDetailsData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ElectricalPerPhaseData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ConduitSizeSettingIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ConduitSize* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ConduitSizeIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::ConduitSizeSet* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::CriticalPathCollector* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DesignToFabricationConverter* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctFittingAndAccessoryConnectorData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctFittingAndAccessoryData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctFittingAndAccessoryPressureDropItem* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctFittingAndAccessoryPressureDropData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctPressureDropData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::FabricationAncillaryUsage* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::FabricationConfigurationInfo* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_giveObject(void* p0, global::FabricationSaveJobOptions* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::FabricationPartRouteEnd* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::MEPNetworkIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::NetworkSegmentId* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::PipeFittingAndAccessoryConnectorData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::PipeFittingAndAccessoryData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::PipeFittingAndAccessoryPressureDropItem* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::PipeFittingAndAccessoryPressureDropData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::PipePlumbingFixtureFlowData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctSizeIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::RbsDuctSizes* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::DuctSizeSettingIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::FluidTemperatureSetIterator* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::RbsFluidTemperature* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DiscardedObjectsHospice_AddObject(global::DiscardedObjectsHospice* p0, global::RoutingPreferenceManager* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void ree(global::std.LayoutBlock059* p0)
    { }
    internal static unsafe void rej(global::std.LayoutBlock055* p0)
    { }
    internal static unsafe void ren(global::std.LayoutBlock051* p0)
    { }
    internal static unsafe void DestructLayoutBlock061(global::std.LayoutBlock061* p0)
    { }
    internal static unsafe void DestructLayoutBlock053(global::std.LayoutBlock053* p0)
    { }
    internal static unsafe void rfz(global::std.LayoutBlock068* p0)
    { }
    internal static unsafe void rgb(global::std.LayoutBlock065* p0)
    { }
    internal static unsafe void rgd(global::std.LayoutBlock069* p0)
    { }
    internal static unsafe void rjw(global::LayoutBlock080* p0, global::NativeElementIdPlusIndexNode* p1)
    { }
    internal static unsafe void rjx(global::LayoutBlock082* p0, global::NativeIndexPlusElementIdNode* p1)
    { }
    /// <summary>
    /// Does nothing, so none of the module's native or per-domain initialisers run, where the
    /// C++/CLI runtime's LanguageSupport initialisation runs them.
    /// </summary>
    internal static unsafe void InitializeLanguageSupport(global::b.LanguageSupport* p0)
    { }
    internal static unsafe void FailureDefinitionId_Destruct(global::FailureDefinitionId* p0)
    { }
    internal static unsafe global::ARuntimeClass* GetRbsWireTemperatureRatingTypeRuntimeClass()
    {
        global::ARuntimeClass* p = (global::ARuntimeClass*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::ARuntimeClass), 8UL));
        return p;
    }
    internal static unsafe void ForgeTypeId_Destruct(global::ForgeTypeId* p0)
    { }
    internal static unsafe void NamedParam_Delete(global::NamedParam* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void Plane_Destruct(global::Plane* p0)
    { }
    internal static unsafe void DelRefCountedPreferenceManager(global::RoutingPreferenceManager* p0)
    { }
    internal static unsafe void AirLoopData_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void ElectricalPerPhaseData_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void AnalyticalCurrentCalculationData_Destruct(global::AnalyticalCurrentCalculationData* p0)
    { }
    internal static unsafe void AnalyticalDemandLoadCalculationDetailsData_Destruct(global::AnalyticalDemandLoadCalculationDetailsData* p0)
    { }
    internal static unsafe void ElectricalPerPhaseData_Destruct(global::ElectricalPerPhaseData* p0)
    { }
    internal static unsafe void ConduitSize_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void ConduitSizeSet_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void ConduitSizeSettingIterator_Destruct(global::ConduitSizeSettingIterator* p0)
    { }
    internal static unsafe void ConduitSizeIterator_Destruct(global::ConduitSizeIterator* p0)
    { }
    internal static unsafe void FabricationConfigurationInfo_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void NetworkSegmentId_Delete(void* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void NetworkSegmentId_Destruct(global::NetworkSegmentId* p0)
    { }
    internal static unsafe void CriticalPathCollector_Destruct(global::CriticalPathCollector* p0)
    { }
    internal static unsafe void DuctFittingAndAccessoryData_Destruct(global::DuctFittingAndAccessoryData* p0)
    { }
    internal static unsafe void DuctFittingAndAccessoryPressureDropItem_Destruct(global::DuctFittingAndAccessoryPressureDropItem* p0)
    { }
    internal static unsafe void DuctFittingAndAccessoryPressureDropData_Destruct(global::DuctFittingAndAccessoryPressureDropData* p0)
    { }
    internal static unsafe void DuctPressureDropData_Destruct(global::DuctPressureDropData* p0)
    { }
    internal static unsafe void RbsDuctSizes_Delete(global::RbsDuctSizes* p0)
    { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void deleteFabricationDim(global::FabricationDim* p0)
    { }
    internal static unsafe void deleteFabricationHostedInfo(global::FabricationHostedInfo* p0)
    { }
    internal static unsafe void NamedParam_Destruct(global::NamedParam* p0)
    { }
    internal static unsafe void FailureMessage_Destruct(global::FailureMessage* p0)
    { }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::PipePressureDropData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::MEPAnalyticalModelCell* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::NetworkSegmentData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::MEPAnalyticalSegment* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::MEPAnalyticalNode* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void tryDiscardForLater(global::DiscardedObjectsHospice* p0, global::WaterLoopData* p1)
    { global::NativeHost.Hospice.Admit((void*) p0, (void*) p1); }
    internal static unsafe void DesignToFabricationConverter_Destruct(global::DesignToFabricationConverter* p0)
    { }
    internal static unsafe void ConduitSizeSet_Destruct(global::ConduitSizeSet* p0)
    { }
    internal static unsafe void ConduitSize_Destruct(global::ConduitSize* p0)
    { }
    internal static unsafe void validateManagedInstance(void* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::NativePipeFittingConnectorData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::FabricationItemFolderLink* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::ConduitSizeSetLinkHandle* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::FabricationServiceLink* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::NativeMEPNetworkIterator* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::avp* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::NativePipeFittingAndAccessoryData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::NativeConnectionValidationWarningWeakPointer* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::avv* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::DuctPressureDropDataLink* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::NativeWeakTarget* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::FabricationItemFileLink* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateManagedInstance(global::avo* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(void* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::PipeFittingAndAccessoryConnectorData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::FabricationItemFolder* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::ConduitSizeSet* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::FabricationService* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::MEPNetworkIterator* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::PipeFittingAndAccessoryPressureDropData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::PipeFittingAndAccessoryData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::ConnectionValidationWarning* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::PipePlumbingFixtureFlowData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::DuctPressureDropData* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::RbsDuctSizes* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::FabricationItemFile* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void validateNativeInstance(global::PipeFittingAndAccessoryPressureDropItem* p0)
    { global::NativeHost.Heap.Validate((void*) p0); }
    internal static unsafe void AirLoopData_Destruct(global::AirLoopData* p0)
    { }
    internal static unsafe void ResourceId_Destruct(global::ResourceId* p0)
    { }
    internal static unsafe void AString_Destruct(global::AString* p0)
    { global::NativeHost.Strings.Destroy(p0); }

    private static readonly object s_criticalSection = new object();
    private static readonly object s_moduleLock = new object();

    internal static unsafe void ConstructNodeInPlaceCore(global::NativeNodeAllocator* p0, global::std.RuntimeClassNode* p1, global::std.piecewise_construct_t* p2, global::std.RuntimeClassKeyRef* p3, global::std.StdValueHolder* p4)
    { *(void**) ((byte*) p1 + 8) = *(void**) p3; }
    internal static unsafe void CopyBosHandle(global::GcHandleBos* p0, global::GcHandleBos* p1)
    { *(void**) p0 = *(void**) p1; }
    internal static unsafe void FreeBosGcHandle(global::GcHandleBos* p0)
    { *(void**) p0 = null; }
    // Destroying a range of zeroed blocks runs no member destructors.
    internal static unsafe void DestroyRange(long p0, long p1) { }
    internal static unsafe void DestroySecondRange(long p0, long p1) { }
    internal static unsafe void rjy(long p0, long p1) { }
    internal static unsafe void rjz(long p0, long p1) { }
    internal static unsafe void rka(long p0, long p1) { }
    internal static unsafe void rkb(long p0, long p1) { }
    internal static unsafe void rkj(long p0, long p1) { }
    internal static unsafe void rkk(long p0, long p1) { }
    internal static unsafe void rkl(long p0, long p1) { }
    internal static unsafe void rkm(long p0, long p1) { }
    internal static unsafe void rkn(long p0, long p1) { }
    internal static unsafe void rks(long p0, long p1) { }
    internal static unsafe void rkt(long p0, long p1) { }
    internal static unsafe void rku(long p0, long p1) { }
    /// <summary>
    /// Ignores its argument, so every critical section passed here shares the one monitor
    /// s_criticalSection, and a thread inside one section blocks threads entering any other. On
    /// Windows each critical section is a separate lock.
    /// </summary>
    internal static unsafe void EnterCriticalSection(global::_RTL_CRITICAL_SECTION* p0) { global::System.Threading.Monitor.Enter(s_criticalSection); }
    internal static unsafe void LeaveCriticalSection(global::_RTL_CRITICAL_SECTION* p0) { global::System.Threading.Monitor.Exit(s_criticalSection); }
    internal static unsafe void FreeFabricationRodInfo(global::FabricationRodInfo* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void FreeMEPAnalyticalModelCell(global::MEPAnalyticalModelCell* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void FreeMEPAnalyticalNode(global::MEPAnalyticalNode* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void FreeMEPAnalyticalSegment(global::MEPAnalyticalSegment* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void FreeMEPCalculationServerInfo(global::MEPCalculationServerInfo* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void FreeNetworkSegmentData(global::NetworkSegmentData* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void freeAlignedPointerAlreadyDeletedMem(global::RoutingConditions* p0) { global::NativeHost.Heap.Delete(p0); }
    internal static unsafe void freeAlignedPointerAlreadyDeletedMem(global::RoutingCondition* p0) { global::NativeHost.Heap.Delete(p0); }
    // Destructors of zeroed blocks: nothing of their own to release.
    internal static unsafe void qtj(long p0) { }
    internal static unsafe void qvu(long p0) { }
    internal static unsafe void qtj(void* p0) { }
    internal static unsafe void qvu(void* p0) { }
    internal static unsafe void ojt(ulong p0) { global::NativeHost.Heap.Delete((void*) p0); }
    /// <summary>The list head is its own root: an empty list links to itself.</summary>
    internal static unsafe void* GetRootNode(global::NativeElementIdNode* p0) { return p0; }
    internal static void ThrowArrayLengthTooLarge() { throw new global::System.OverflowException("array too long"); }
    internal static void ThrowBadArrayNewLength() { throw new global::System.OverflowException("string too long"); }
    /// <summary>
    /// Throws OverflowException, where the C++ library's vector-too-long check throws
    /// std::length_error with this message.
    /// </summary>
    internal static void ThrowVectorTooLong() { throw new global::System.OverflowException("vector too long"); }
    /// <summary>
    /// Does nothing, where the C++ runtime's __ExceptionPtrDestroy releases the reference the
    /// exception_ptr holds on its exception object.
    /// </summary>
    internal static unsafe void __ExceptionPtrDestroy(void* p0) { }
    internal static unsafe global::ReferenceableClass* asReferenceableClass(global::ReferenceableClass* p0) { return p0; }
    internal static unsafe global::RoutingCriterionBase* createPrimarySizeCriterion(double p0, double p1)
    {
        global::RoutingCriterionBase* p = (global::RoutingCriterionBase*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::RoutingCriterionBase), 16UL));
        *(double*) p = p0;
        *(double*) ((byte*) p + 8) = p1;
        return p;
    }
    internal static unsafe void CopyBbfHandle(global::BbfHandle* p0, global::BbfHandle* p1) { *(void**) p0 = *(void**) p1; }
    internal static unsafe void CopyNativeHandleRef(global::NativeHandleRef* p0, global::NativeHandleRef* p1) { *(void**) p0 = *(void**) p1; }
    /// <summary>Grows a vector record {begin, end, capacity} of 8-byte elements to the new capacity.</summary>
    internal static unsafe void ReallocateVector(global::std.bjm* p0, ulong p1)
    {
        long* v = (long*) p0;
        ulong count = (ulong) (v[1] - v[0]) / 8UL;
        byte* block = (byte*) global::NativeHost.Heap.New(p1 * 8UL);
        if (v[0] != 0L)
        {
            global::System.Buffer.MemoryCopy((void*) v[0], block, p1 * 8UL, count * 8UL);
            global::NativeHost.Heap.Delete((void*) v[0]);
        }
        v[0] = (long) block;
        v[1] = (long) (block + count * 8UL);
        v[2] = (long) (block + p1 * 8UL);
    }
    internal static unsafe void skq(void* p0, ulong p1, void* p2, ulong p3) { global::System.Buffer.MemoryCopy(p2, p0, p1, p3); }
    internal static unsafe void rjy(void* p0, void* p1) { }
    internal static unsafe void rjz(void* p0, void* p1) { }
    internal static unsafe void rka(void* p0, void* p1) { }
    internal static unsafe void rkb(void* p0, void* p1) { }
    internal static unsafe void rkj(void* p0, void* p1) { }
    internal static unsafe void rkk(void* p0, void* p1) { }
    internal static unsafe void rkl(void* p0, void* p1) { }
    internal static unsafe void rkm(void* p0, void* p1) { }
    internal static unsafe void rkn(void* p0, void* p1) { }
    internal static unsafe void rks(void* p0, void* p1) { }
    internal static unsafe void rkt(void* p0, void* p1) { }
    internal static unsafe void rku(void* p0, void* p1) { }
    internal static unsafe void markDiscardedObject(global::DiscardedObjectsHospice* p0, void* p1) { global::NativeHost.Hospice.Admit(p0, p1); }

    // The mixed runtime's exit list and start-up counter.
    internal static delegate*<void>* lyl;
    internal static delegate*<void>* lyp;
    internal static ulong lym;
    internal static int lwg;

    /// <summary>Runs the destructor on each of count elements of the given size, last element first.</summary>
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        byte* element = (byte*) ptr + size * count;
        for (ulong i = 0; i < count; i++)
        {
            element -= size;
            destructor(element);
        }
    }
    internal static object GetLockObject() { return s_moduleLock; }
    internal static void DestroyLockObject() { }
    /// <summary>The runtime class of a native object is stored in its first eight bytes.</summary>
    internal static unsafe bool IsOfRuntimeClass(global::AObject* p0, global::ARuntimeClass* p1) { return p0 != null && *(global::ARuntimeClass**) p0 == p1; }
    internal static unsafe char* AString_GetChars(global::AString* p0) { return global::NativeHost.Strings.Chars(p0); }

    /// <summary>
    /// A managed server handed to native code: the native side gets an eight-byte block holding a handle
    /// to the server, so the server stays reachable while native code holds it.
    /// </summary>
    internal static unsafe void ToNativeExternalServer(global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase managedObj, global::IExternalServer** nativeObj, global::ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option == global::ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.cs", 0, "Module1::ToNativeExternalServer"), convParam.ArgName, convParam.ToString());
        }
        void* block = global::NativeHost.Heap.New(8UL);
        *(nint*) block = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(managedObj));
        *nativeObj = (global::IExternalServer*) block;
    }

    internal static unsafe void MarshalExternalServerToNative(global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase managedObj, global::IExternalServer** nativeObj, global::ManagedProxyToNativeParameter convParam)
    {
        Module1.ToNativeExternalServer(managedObj, nativeObj, convParam);
    }

    /// <summary>Server info: eight bytes naming the server (see ToNativeExternalServer); a copy names the same server.</summary>
    internal static unsafe global::MEPCalculationServerInfo* createMEPCalculationServerInfo()
    {
        return (global::MEPCalculationServerInfo*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::MEPCalculationServerInfo), 8UL));
    }

    internal static unsafe global::MEPCalculationServerInfo* createMEPCalculationServerInfo(global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase server)
    {
        global::MEPCalculationServerInfo* info = Module1.createMEPCalculationServerInfo();
        Module1.ToNativeExternalServer(server, (global::IExternalServer**) info, null);
        return info;
    }

    internal static unsafe global::MEPCalculationServerInfo* createMEPCalculationServerInfo(global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy other)
    {
        global::MEPCalculationServerInfo* info = Module1.createMEPCalculationServerInfo();
        *(void**) info = *(void**) other.getNativeObjectAsMEPCalculationServerInfo();
        return info;
    }

    internal static unsafe global::RoutingConditions* createRoutingConditions(global::Autodesk.Revit.Proxy.DB.RoutingPreferenceErrorLevelProxy errorLevel)
    {
        global::RoutingConditions* conditions = (global::RoutingConditions*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::RoutingConditions), 8UL));
        *(int*) conditions = (int) errorLevel;
        return conditions;
    }

    /// <summary>The MEP model of a family instance keeps the instance's native pointer.</summary>
    internal static unsafe void* CreateMEPModel(global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy familyInstance)
    {
        void* model = global::NativeHost.Heap.New(8UL);
        *(void**) model = familyInstance.getNativeObjectAsFamilyInstance();
        return model;
    }

    /// <summary>A network segment id: the element id, then the segment index.</summary>
    internal static unsafe global::NetworkSegmentId* NetworkSegmentId__ctor(global::Autodesk.Revit.Proxy.DB.ElementIdProxy idElem, int segment)
    {
        global::NetworkSegmentId* id = (global::NetworkSegmentId*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::NetworkSegmentId), 16UL));
        *(long*) id = idElem.Value;
        *(int*) ((byte*) id + 8) = segment;
        return id;
    }

    internal static unsafe global::NetworkSegmentId* NetworkSegmentId__ctor()
    {
        return (global::NetworkSegmentId*) global::NativeHost.Heap.New(global::System.Math.Max((ulong) sizeof(global::NetworkSegmentId), 16UL));
    }

    // Module start-up of the mixed runtime: a failure to start is reported by throwing.
    internal static void ThrowModuleLoadException(string message, global::System.Exception inner)
    {
        // Throws InvalidOperationException, whereas the C++/CLI runtime throws its
        // ModuleLoadException carrying the message and inner exception.
        throw new global::System.InvalidOperationException(message, inner);
    }

    internal static unsafe void CleanupLanguageSupport(global::b.LanguageSupport* languageSupport, global::System.Exception inner)
    {
    }

    internal static unsafe void StoreLockHandle(object value)
    {
        global::Module1.StoredHandle = (void*) global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(value));
    }

    /// <summary>
    /// The native servers here are the blocks ToNativeExternalServer makes for managed servers: the
    /// server a block names answers the call.
    /// </summary>
    private static unsafe object ExternalServerOf(global::IExternalServer* server)
    {
        return global::System.Runtime.InteropServices.GCHandle.FromIntPtr(*(nint*) server).Target;
    }
    internal static unsafe bool AnalyticalCurrentCalculationServerCalculate(global::IExternalServer* server, global::ADocument* document, global::AnalyticalCurrentCalculationData* data)
    {
        return ((global::Autodesk.Revit.Proxy.DB.Electrical.IAnalyticalCurrentCalculationServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.DocumentProxy(document, false), new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalCurrentCalculationDataProxy(data, false));
    }
    internal static unsafe bool DuctFittingAndAccessoryPressureDropServerCalculate(global::IExternalServer* server, global::DuctFittingAndAccessoryPressureDropData* data)
    {
        return ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy(data, false));
    }
    internal static unsafe bool DuctFittingAndAccessoryPressureDropServerIsApplicable(global::IExternalServer* server, global::DuctFittingAndAccessoryPressureDropData* data)
    {
        return ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).IsApplicable(new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy(data, false));
    }
    internal static unsafe global::ESSchema* DuctFittingAndAccessoryPressureDropServerGetDataSchema(global::IExternalServer* server)
    {
        global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy schema = ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).GetDataSchema();
        return schema == null ? null : schema.getNativeObjectAsESSchema();
    }
    internal static unsafe void DuctPressureDropServerCalculate(global::IExternalServer* server, global::DuctPressureDropData* data)
    {
        ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy(data, false));
    }
    internal static unsafe void DuctPressureDropServerGetInformationLink(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBase) ExternalServerOf(server)).GetInformationLink());
    }
    internal static unsafe void DuctPressureDropServerGetHtmlDescription(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBase) ExternalServerOf(server)).GetHtmlDescription());
    }
    internal static unsafe bool PipeFittingAndAccessoryPressureDropServerCalculate(global::IExternalServer* server, global::PipeFittingAndAccessoryPressureDropData* data)
    {
        return ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy(data, false));
    }
    internal static unsafe bool PipeFittingAndAccessoryPressureDropServerIsApplicable(global::IExternalServer* server, global::PipeFittingAndAccessoryPressureDropData* data)
    {
        return ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).IsApplicable(new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy(data, false));
    }
    internal static unsafe global::ESSchema* PipeFittingAndAccessoryPressureDropServerGetDataSchema(global::IExternalServer* server)
    {
        global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy schema = ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBase) ExternalServerOf(server)).GetDataSchema();
        return schema == null ? null : schema.getNativeObjectAsESSchema();
    }
    internal static unsafe void PipePlumbingFixtureFlowServerCalculate(global::IExternalServer* server, global::PipePlumbingFixtureFlowData* data)
    {
        ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy(data, false));
    }
    internal static unsafe void PipePlumbingFixtureFlowServerGetInformationLink(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBase) ExternalServerOf(server)).GetInformationLink());
    }
    internal static unsafe void PipePlumbingFixtureFlowServerGetHtmlDescription(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBase) ExternalServerOf(server)).GetHtmlDescription());
    }
    internal static unsafe void PipePressureDropServerCalculate(global::IExternalServer* server, global::PipePressureDropData* data)
    {
        ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePressureDropServerBase) ExternalServerOf(server)).Calculate(new global::Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy(data, false));
    }
    internal static unsafe void PipePressureDropServerGetInformationLink(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePressureDropServerBase) ExternalServerOf(server)).GetInformationLink());
    }
    internal static unsafe void PipePressureDropServerGetHtmlDescription(global::IExternalServer* server, global::AString* text)
    {
        *(void**) text = null;
        global::NativeHost.Strings.Assign(text, ((global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePressureDropServerBase) ExternalServerOf(server)).GetHtmlDescription());
    }

}

internal partial struct AString
{
    /// <summary>Writes the format into the string, each %s (or %ls) taking the next argument in turn.</summary>
    internal static unsafe void Format(AString* target, char* format, ushort* arg1, ushort* arg2, ushort* arg3, ushort* arg4)
    {
        ushort*[] args = { arg1, arg2, arg3, arg4 };
        string text = new string(format);
        var result = new global::System.Text.StringBuilder();
        int next = 0;
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '%' && i + 1 < text.Length)
            {
                int skip = text[i + 1] == 'l' && i + 2 < text.Length && text[i + 2] == 's' ? 2 : (text[i + 1] == 's' ? 1 : 0);
                if (skip > 0)
                {
                    ushort* arg = next < args.Length ? args[next++] : null;
                    if (arg != null)
                        result.Append(new string((char*) arg));
                    i += skip;
                    continue;
                }
                if (text[i + 1] == '%')
                {
                    result.Append('%');
                    i++;
                    continue;
                }
            }
            result.Append(text[i]);
        }
        global::NativeHost.Strings.Assign(target, result.ToString());
    }
}
