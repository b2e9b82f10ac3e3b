/*
 * Connects native Revit objects to their managed proxy wrappers, and supplies small pointer
 * helpers for native container nodes. Wrappers that take a record read the native pointer stored
 * at the record's start. A null pointer yields a null proxy. Otherwise they null that slot and
 * build a proxy from the pointer, passing true for owned in most cases, so the record no longer
 * refers to the object. Wrappers that take a bare pointer build a proxy with owned false and touch
 * nothing, and several others hand the work to the Convert and ToNative routines. The remaining
 * members are identity forwarders, address-preserving casts, pointer copies and exchanges,
 * 16-byte-element allocations through AllocateNative, and an element-id equality test answered by
 * NativeElementIdEquals.
 */
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
  /// <summary>
  /// Native allocation entry point used by the node allocators further down, always with an element
  /// size of 16 and either a null or a caller-supplied hint. SetLastError makes the runtime keep
  /// the native last-error code after the call so Marshal.GetLastWin32Error can read it.
  /// SuppressUnmanagedCodeSecurity drops the per-call unmanaged-code permission check on runtimes
  /// that perform one.
  /// </summary>
  [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* AllocateNative(ulong count, ulong size, void* hint);

  /// <summary>
  /// Native equality test for two element ids, reached through EqualsElementIds. The result crosses
  /// as a single byte (U1) rather than the default four-byte BOOL, so any non-zero byte reads as
  /// true.
  /// </summary>
  [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
  [SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern unsafe bool NativeElementIdEquals(ElementId* left, ElementId* right);

  /// <summary>
  /// Takes the connector-data pointer held in the first pointer-sized field of the record and gives
  /// it to a new proxy created with owned true. The slot is nulled before the proxy is built, so
  /// afterwards only the proxy refers to the object. Called twice on the same record, this returns
  /// a proxy the first time and null the second. A null slot gives a null proxy and leaves the
  /// record as it was.
  /// </summary>
  internal static unsafe void WrapDuctFittingConnectorDataOwned(SizedRecord074* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(DuctFittingAndAccessoryConnectorData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(DuctFittingAndAccessoryConnectorData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy(native, true);
  }

  /// <summary>
  /// Same hand-over as WrapDuctFittingConnectorDataOwned, with the record slot read as a
  /// DuctFittingAndAccessoryData pointer.
  /// </summary>
  internal static unsafe void WrapDuctFittingDataOwned(SizedRecord075* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(DuctFittingAndAccessoryData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(DuctFittingAndAccessoryData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy(native, true);
  }

  /// <summary>
  /// Wraps the pressure-drop item pointer directly with owned false. Nothing is cleared, so the
  /// native object stays with whoever supplied it; a null pointer maps to a null proxy.
  /// </summary>
  internal static unsafe void WrapDuctFittingPressureDropItem(DuctFittingAndAccessoryPressureDropItem* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    managedObj = nativeObj == null
      ? null
      : new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy(nativeObj, false);
  }

  /// <summary>
  /// Identity forwarders like this one return the pointer without reading through it, so null or
  /// any other address comes back exactly as given.
  /// </summary>
  internal static unsafe ElectricalDemandFactorValue* PassThroughElectricalDemandFactorValue(ElectricalDemandFactorValue* t)
  {
    return t;
  }

  /// <summary>
  /// Conversion is left entirely to ConvertFabricationConfigurationInfoRecord, which receives the
  /// record pointer and the managed reference unchanged.
  /// </summary>
  internal static unsafe void WrapFabricationConfigurationInfo(SizedRecord099* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertFabricationConfigurationInfoRecord(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Record hand-over as in WrapDuctFittingConnectorDataOwned, with the slot read as a
  /// ConnectionValidationInfo pointer and an owning proxy built from it.
  /// </summary>
  internal static unsafe void WrapConnectionValidationInfoOwned(SizedRecord055* nativeObj,
    ref Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(ConnectionValidationInfo**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(ConnectionValidationInfo**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy(native, true);
  }

  /// <summary>
  /// Same read, clear and wrap sequence for ConfigurationReloadInfo; a null slot produces a null
  /// proxy and no write to the record.
  /// </summary>
  internal static unsafe void WrapConfigurationReloadInfoOwned(SizedRecord054* nativeObj,
    ref Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(ConfigurationReloadInfo**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(ConfigurationReloadInfo**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy(native, true);
  }

  internal static unsafe int* PassThroughInt(int* t)
  {
    return t;
  }

  /// <summary>
  /// Moves the item-file pointer out of the record into an owning proxy.
  /// WrapFabricationItemFileOwnedRef performs identical steps under the refclass tag.
  /// </summary>
  internal static unsafe void WrapFabricationItemFileOwned(SizedRecord102* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(FabricationItemFile**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationItemFile**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFileProxy(native, true);
  }

  internal static unsafe FabricationItemFile* PassThroughFabricationItemFile(FabricationItemFile* t)
  {
    return t;
  }

  /// <summary>
  /// Record hand-over for FabricationService: the slot is nulled and the proxy receives the pointer
  /// with owned true.
  /// </summary>
  internal static unsafe void WrapFabricationServiceOwned(SizedRecord112* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationServiceProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationService**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationService**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationServiceProxy(native, true);
  }

  /// <summary>
  /// Moves the item-folder pointer out of the record into an owning proxy.
  /// WrapFabricationItemFolderOwnedRef repeats these steps under the refclass tag.
  /// </summary>
  internal static unsafe void WrapFabricationItemFolderOwned(SizedRecord103* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(FabricationItemFolder**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationItemFolder**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy(native, true);
  }

  internal static unsafe AString* PassThroughAString(AString* t)
  {
    return t;
  }

  /// <summary>
  /// Line conversion is delegated to ConvertLineRecord with the record and managed reference as
  /// received.
  /// </summary>
  internal static unsafe void WrapLineHandle(SizedRecord136* nativeObj,
    ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertLineRecord(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Borrowing counterpart of WrapFabricationItemFolderOwned. The pointer is wrapped with owned
  /// false and no record slot is involved, so the same folder can be wrapped any number of times.
  /// </summary>
  internal static unsafe void WrapFabricationItemFolder(FabricationItemFolder* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    managedObj = nativeObj == null
      ? null
      : new Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy(nativeObj, false);
  }

  /// <summary>
  /// Borrowing wrap of an item-file pointer, built with owned false; contrast
  /// WrapFabricationItemFileOwned, which clears the record slot and passes true.
  /// </summary>
  internal static unsafe void WrapFabricationItemFilePointer(FabricationItemFile* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    managedObj = nativeObj == null
      ? null
      : new Autodesk.Revit.Proxy.DB.FabricationItemFileProxy(nativeObj, false);
  }

  /// <summary>
  /// Managed-to-native direction: ToNativeFabricationPartSizeMap receives the proxy, the
  /// destination pointer slot and convParam exactly as given.
  /// </summary>
  internal static unsafe void MarshalFabricationPartSizeMapOut(
    ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy managedObj, FabricationPartSizeMap** nativeObj,
    ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
  {
    ToNativeFabricationPartSizeMap(managedObj, nativeObj, convParam);
  }

  internal static unsafe FabricationPartSizeMap* PassThroughFabricationPartSizeMap(FabricationPartSizeMap* t)
  {
    return t;
  }

  /// <summary>
  /// Delegates to ConvertFabricationPartSizeMap; WrapFabricationPartSizeMapRef makes the identical
  /// call.
  /// </summary>
  internal static unsafe void WrapFabricationPartSizeMapPointer(FabricationPartSizeMap* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertFabricationPartSizeMap(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Record hand-over for FabricationVersionInfo with an owning proxy.
  /// WrapFabricationVersionInfoRef repeats the same steps under the refclass tag.
  /// </summary>
  internal static unsafe void WrapFabricationVersionInfoOwned(SizedRecord115* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(FabricationVersionInfo**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationVersionInfo**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy(native, true);
  }

  /// <summary>
  /// Dimension definitions are produced by ConvertFabricationDimension from the FabricationDim
  /// pointer.
  /// </summary>
  internal static unsafe void WrapFabricationDimensionDefinition(FabricationDim* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertFabricationDimension(nativeObj, ref managedObj);
  }

  /// <summary>
  /// As in the other record hand-overs, the slot is nulled before wrapping. Here, though, the proxy
  /// is built with the single-argument constructor, so no owned flag is passed from this method.
  /// </summary>
  internal static unsafe void WrapFabricationAncillaryUsageOwned(SizedRecord097* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(FabricationAncillaryUsage**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationAncillaryUsage**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy(native);
  }

  /// <summary>
  /// Copies the enumeration's numeric value into the native slot through an int pointer. It writes
  /// four bytes and does no member-by-member mapping, so a proxy value of 3 stores 3. The native
  /// enumeration must therefore share the proxy's numbering and occupy at least four bytes.
  /// </summary>
  internal static unsafe void MarshalFabricationPartCompareTypeOut(
    ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartCompareTypeProxy managedObj,
    FabricationPartCompareType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
  {
    *(int*)nativeObj = (int)managedObj;
  }

  internal static unsafe FabricationPartCompareType.Enum* PassThroughFabricationPartCompareTypeEnum(
    FabricationPartCompareType.Enum* t)
  {
    return t;
  }

  /// <summary>
  /// Geometry element records go through ConvertGeometryElementRecord.
  /// </summary>
  internal static unsafe void WrapGeometryElementHandle(NativeQword003* nativeObj,
    ref Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertGeometryElementRecord(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Route-end hand-over: the slot is nulled, then the single-argument constructor is used, with no
  /// owned flag supplied here.
  /// </summary>
  internal static unsafe void WrapFabricationPartRouteEndOwned(SizedRecord106* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationPartRouteEnd**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationPartRouteEnd**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartRouteEndProxy(native);
  }

  /// <summary>
  /// Record hand-over for FabricationServiceButton; the proxy is created with owned true after the
  /// slot is cleared.
  /// </summary>
  internal static unsafe void WrapFabricationServiceButtonOwned(SizedRecord113* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationServiceButton**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationServiceButton**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy(native, true);
  }

  internal static unsafe Connector* PassThroughConnector(Connector* t)
  {
    return t;
  }

  /// <summary>
  /// Segment data conversion is delegated to ConvertMEPNetworkSegmentDataRecord.
  /// </summary>
  internal static unsafe void WrapMEPNetworkSegmentData(NativeQword059* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertMEPNetworkSegmentDataRecord(nativeObj, ref managedObj);
  }

  /// <summary>
  /// The slot is read as a MEPCalculationServerInfo pointer and cleared, and the proxy is made with
  /// the single-argument constructor.
  /// </summary>
  internal static unsafe void WrapMEPCalculationServerInfoOwned(NativeQword047* nativeObj,
    ref Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(MEPCalculationServerInfo**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(MEPCalculationServerInfo**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy(native);
  }

  internal static unsafe std.ElementIdEqualTo* PassThroughElementIdEqualTo(std.ElementIdEqualTo* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Plumbing counterpart of WrapDuctFittingConnectorDataOwned, with the same null check, slot
  /// clearing and owned true. WrapPipeFittingConnectorDataRef repeats it under the refclass tag.
  /// </summary>
  internal static unsafe void WrapPipeFittingConnectorDataOwned(NativeQword082* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy managedObj, _api_proxytype_tag_owner tag)
  {
    var native = *(PipeFittingAndAccessoryConnectorData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(PipeFittingAndAccessoryConnectorData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy(native, true);
  }

  /// <summary>
  /// Same hand-over for pipe fitting and accessory data.
  /// </summary>
  internal static unsafe void WrapPipeFittingDataOwned(NativeQword083* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(PipeFittingAndAccessoryData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(PipeFittingAndAccessoryData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy(native, true);
  }

  /// <summary>
  /// Borrowing wrap, with owned false and no clearing, mirroring WrapDuctFittingPressureDropItem
  /// for pipes.
  /// </summary>
  internal static unsafe void WrapPipeFittingPressureDropItem(PipeFittingAndAccessoryPressureDropItem* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    managedObj = nativeObj == null
      ? null
      : new Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy(nativeObj, false);
  }

  internal static unsafe RbsSize* PassThroughRbsSize(RbsSize* t)
  {
    return t;
  }

  internal static unsafe XYZUtils.XYZ* PassThroughXyz(XYZUtils.XYZ* t)
  {
    return t;
  }

  /// <summary>
  /// The record slot holds an RbsFluidTemperature pointer, which is cleared and then wrapped with
  /// the single-argument FluidTemperatureProxy constructor.
  /// </summary>
  internal static unsafe void WrapFluidTemperatureOwned(NativeQword109* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(RbsFluidTemperature**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(RbsFluidTemperature**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy(native);
  }

  internal static unsafe double* PassThroughDouble(double* t)
  {
    return t;
  }

  /// <summary>
  /// Sizes are converted by ConvertMEPSize; MarshalMEPSizeOut makes exactly the same call with the
  /// same arguments.
  /// </summary>
  internal static unsafe void WrapMEPSizeHandle(RbsSize* nativeObj,
    ref Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertMEPSize(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Routing preference rule records are converted by ConvertRoutingPreferenceRuleRecord.
  /// </summary>
  internal static unsafe void WrapRoutingPreferenceRuleHandle(NativeQword140* nativeObj,
    ref Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertRoutingPreferenceRuleRecord(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Managed-to-native direction for rules: MarshalRoutingPreferenceRuleToNative gets the proxy,
  /// the destination slot and convParam unchanged.
  /// </summary>
  internal static unsafe void MarshalRoutingPreferenceRuleOut(
    ref Autodesk.Revit.Proxy.DB.RoutingPreferenceRuleProxy managedObj, RoutingPreferenceRule** nativeObj,
    ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
  {
    MarshalRoutingPreferenceRuleToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Criterion records go through ConvertRoutingCriterionBaseRecord.
  /// </summary>
  internal static unsafe void WrapRoutingCriterionBase(NativeQword138* nativeObj,
    ref Autodesk.Revit.Proxy.DB.RoutingCriterionBaseProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertRoutingCriterionBaseRecord(nativeObj, ref managedObj);
  }

  internal static unsafe bool* PassThroughBool(bool* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.NativeBlockA** PassThroughNativeBlockAPointer(std.NativeBlockA** _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.NativeBlockB** PassThroughNativeBlockBPointer(std.NativeBlockB** _Arg)
  {
    return _Arg;
  }

  internal static unsafe RbsSystemEdge*** PassThroughSystemEdgeHandle(RbsSystemEdge*** _Arg)
  {
    return _Arg;
  }

  internal static unsafe ElementId* PassThroughElementId(ElementId* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.NativeStorageSlot* PassThroughNativeStorageSlot(std.NativeStorageSlot* _Arg)
  {
    return _Arg;
  }

  internal static unsafe ElementId* PassThroughElementIdValue(ElementId* _Val)
  {
    return _Val;
  }

  internal static unsafe void DeallocateElementIdNode(NativeElementIdNode* _Al, ElementId* _Ptr)
  {
  }

  internal static unsafe void DeallocateElementIdPlusIndex2(NativeElementIdPlusIndexNode* node, ElementIdPlusIndex* p)
  {
  }

  internal static unsafe void DestroyNativeBlockAPointer(std.NativeBlockA** _Obj)
  {
  }

  internal static unsafe void DeallocateIndexPlusElementId2(NativeIndexPlusElementIdNode* node, IndexPlusElementId* p)
  {
  }

  internal static unsafe void DestroyNativeBlockBPointer(std.NativeBlockB** _Obj)
  {
  }

  internal static unsafe ARuntimeClass** PassThroughRuntimeClassHandle(ARuntimeClass** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Stores runtimeClass in the first pointer-sized field of self and returns self, so the call can
  /// be chained. Any earlier value in that field is overwritten.
  /// </summary>
  internal static unsafe std.RuntimeClassKeyRef* BindRuntimeClassPointer(std.RuntimeClassKeyRef* self, ARuntimeClass** runtimeClass)
  {
    *(ARuntimeClass***)self = runtimeClass;
    return self;
  }

  internal static unsafe std.StdValueHolder* PassThroughStdValueHolder(std.StdValueHolder* holder)
  {
    return holder;
  }

  internal static unsafe void DestroyNativeBlockCPointer(std.NativeBlockC** _Obj)
  {
  }

  internal static unsafe std.RuntimeClassNode* PassThroughRuntimeClassNode(std.RuntimeClassNode* _Val)
  {
    return _Val;
  }

  internal static unsafe void DeallocateNode(NativeNodeAllocator* _Al, std.RuntimeClassNode* _Ptr)
  {
  }

  /// <summary>
  /// Exchange, not a two-way swap. If *_Val holds A and *_New_val holds B, afterwards *_Val holds
  /// B, A is returned, and *_New_val still holds B. There is no synchronisation, so concurrent
  /// callers on the same slot can interleave.
  /// </summary>
  internal static unsafe std.NativeBlockC* SwapPointerValue(std.NativeBlockC** _Val, void** _New_val)
  {
    var previous = *_Val;
    *_Val = (std.NativeBlockC*)*_New_val;
    return previous;
  }

  internal static unsafe void DestroyNativeBlockDPointer(std.NativeBlockD** _Obj)
  {
  }

  /// <summary>
  /// SwapPointerValueB, SwapPointerValueC and SwapPointerValueD repeat the exchange of
  /// SwapPointerValue for their block types.
  /// </summary>
  internal static unsafe std.NativeBlockD* SwapPointerValueB(std.NativeBlockD** _Val, void** _New_val)
  {
    var previous = *_Val;
    *_Val = (std.NativeBlockD*)*_New_val;
    return previous;
  }

  internal static unsafe std.NativeBlockB* SwapPointerValueC(std.NativeBlockB** _Val, void** _New_val)
  {
    var previous = *_Val;
    *_Val = (std.NativeBlockB*)*_New_val;
    return previous;
  }

  internal static unsafe std.NativeBlockA* SwapPointerValueD(std.NativeBlockA** _Val, void** _New_val)
  {
    var previous = *_Val;
    *_Val = (std.NativeBlockA*)*_New_val;
    return previous;
  }

  internal static unsafe std.LayoutBlock091* PassThroughLayoutBlock091(std.LayoutBlock091* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Returns the pointer to the smaller value, preferring _Left on ties. With *_Left = 3 and
  /// *_Right = 5, 5 &gt;= 3 holds and _Left is returned. With both equal to 4, _Left is returned as
  /// well. Both pointers are dereferenced, so neither may be null.
  /// </summary>
  internal static unsafe uint* SelectGreaterPointer(uint* _Left, uint* _Right)
  {
    return *_Right >= *_Left ? _Left : _Right;
  }

  internal static unsafe std.LayoutBlock086* PassThroughLayoutBlock086(std.LayoutBlock086* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock119* PassThroughLayoutBlock119(std.LayoutBlock119* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock117* PassThroughLayoutBlock117(std.LayoutBlock117* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock095* PassThroughLayoutBlock095(std.LayoutBlock095* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock081* PassThroughLayoutBlock081(std.LayoutBlock081* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock078* PassThroughLayoutBlock078(std.LayoutBlock078* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock105* PassThroughLayoutBlock105(std.LayoutBlock105* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock104* PassThroughLayoutBlock104(std.LayoutBlock104* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock108* PassThroughLayoutBlock108(std.LayoutBlock108* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock106* PassThroughLayoutBlock106(std.LayoutBlock106* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock109* PassThroughLayoutBlock109(std.LayoutBlock109* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock100* PassThroughLayoutBlock100(std.LayoutBlock100* _Val)
  {
    return _Val;
  }

  internal static unsafe SizedRecord102* PassThroughItemFileRecord(SizedRecord102* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.LayoutBlock078* ForwardLayoutBlock078(std.LayoutBlock078* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock105* ForwardLayoutBlock105(std.LayoutBlock105* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock104* ForwardLayoutBlock104(std.LayoutBlock104* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock100* ForwardLayoutBlock100(std.LayoutBlock100* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock079* PassThroughLayoutBlock079(std.LayoutBlock079* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock086* ForwardLayoutBlock086(std.LayoutBlock086* _Val)
  {
    return _Val;
  }

  internal static unsafe std.LayoutBlock081* ForwardLayoutBlock081(std.LayoutBlock081* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Orders runtime classes by the addresses stored in the two slots, not by anything inside the
  /// classes. Equal addresses give false in both directions, which keeps a strict ordering for tree
  /// lookup. The comparer pointer does not enter the result.
  /// </summary>
  internal static unsafe bool CompareRuntimeClassPointersLess(std.RuntimeClassLess* comparer, ARuntimeClass** _Left,
    ARuntimeClass** _Right)
  {
    return *_Left < *_Right;
  }

  /// <summary>
  /// Reinterprets the tree pointer as a layout-block pointer without moving the address, so the
  /// tree's storage must begin with that block. CastNodeHandleB and the later CastNodeHandle
  /// helpers are the same kind of address-preserving cast.
  /// </summary>
  internal static unsafe std.LayoutBlock091* CastNodeHandleA(std.RuntimeClassTree* handle)
  {
    return (std.LayoutBlock091*)handle;
  }

  internal static unsafe std.RuntimeClassLess* CastNodeHandleB(std.RuntimeClassTree* handle)
  {
    return (std.RuntimeClassLess*)handle;
  }

  /// <summary>
  /// Requests _Count elements of size 16 with no placement hint; the request depends only on
  /// _Count. AllocateNodesB differs only in its pointer types.
  /// </summary>
  internal static unsafe std.NodeBufferA* AllocateNodesA(CoreSupport.NodeAllocatorA* _Al, ulong _Count)
  {
    return (std.NodeBufferA*)AllocateNative(_Count, 16, null);
  }

  internal static unsafe std.NodeBufferB* AllocateNodesB(CoreSupport.NodeAllocatorB* _Al, ulong _Count)
  {
    return (std.NodeBufferB*)AllocateNative(_Count, 16, null);
  }

  /// <summary>
  /// Equality is decided by NativeElementIdEquals on the two ids, so the comparer object has no
  /// effect on the outcome.
  /// </summary>
  internal static unsafe bool EqualsElementIds(std.ElementIdEqualTo* comparer, ElementId* _Left, ElementId* _Right)
  {
    return NativeElementIdEquals(_Left, _Right);
  }

  internal static unsafe std.ElementIdEqualTo* CastNodeHandleC(std.ElementIdListHead* handle)
  {
    return (std.ElementIdEqualTo*)handle;
  }

  internal static unsafe ElementId* PassThroughElementIdVal(ElementId* _Val)
  {
    return _Val;
  }

  internal static unsafe std.RuntimeClassLess* CastNodeHandleD(std.RuntimeClassMapBase* handle)
  {
    return (std.RuntimeClassLess*)handle;
  }

  internal static unsafe NativeElementIdPlusIndexNode* PassThroughIteratorA(NativeElementIdPlusIndexNode* node,
    NativeElementIdPlusIndexNode* _Al)
  {
    return node;
  }

  internal static unsafe NativeIndexPlusElementIdNode* PassThroughIteratorB(NativeIndexPlusElementIdNode* node,
    NativeIndexPlusElementIdNode* _Al)
  {
    return node;
  }

  /// <summary>
  /// Like AllocateNodesB, except the caller's hint is forwarded to AllocateNative.
  /// AllocateNodesWithHintB does the same for the A buffer type.
  /// </summary>
  internal static unsafe std.NodeBufferB* AllocateNodesWithHintA(CoreSupport.NodeAllocatorB* allocator, ulong nObjects,
    void* hint)
  {
    return (std.NodeBufferB*)AllocateNative(nObjects, 16, hint);
  }

  internal static unsafe NativeNodeHandleA* CastNodeHandleE(std.NodeContainerA* handle)
  {
    return (NativeNodeHandleA*)handle;
  }

  internal static unsafe NativeNodeHandleA* PassThroughNodeE(NativeNodeHandleA* node, NativeNodeHandleA* _Al)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleB* CastNodeHandleF(std.NodeContainerB* handle)
  {
    return (NativeNodeHandleB*)handle;
  }

  internal static unsafe NativeNodeHandleB* PassThroughNodeF(NativeNodeHandleB* node, NativeNodeHandleB* _Al)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleC* CastNodeHandleG(std.NodeContainerC* handle)
  {
    return (NativeNodeHandleC*)handle;
  }

  internal static unsafe NativeNodeHandleC* PassThroughNodeG(NativeNodeHandleC* node, NativeNodeHandleC* _Al)
  {
    return node;
  }

  internal static unsafe std.NodeBufferA* AllocateNodesWithHintB(CoreSupport.NodeAllocatorA* allocator, ulong nObjects,
    void* hint)
  {
    return (std.NodeBufferA*)AllocateNative(nObjects, 16, hint);
  }

  internal static unsafe NativeNodeHandleD* CastNodeHandleH(std.NodeContainerD* handle)
  {
    return (NativeNodeHandleD*)handle;
  }

  internal static unsafe NativeNodeHandleD* PassThroughNodeH(NativeNodeHandleD* node, NativeNodeHandleD* _Al)
  {
    return node;
  }

  internal static unsafe std.ElementIdEqualTo* CastNodeHandleI(std.ElementIdHashTraits* handle)
  {
    return (std.ElementIdEqualTo*)handle;
  }

  internal static unsafe NativeElementIdNode* PassThroughIteratorC(NativeElementIdNode* node, NativeElementIdNode* _Al)
  {
    return node;
  }

  internal static unsafe NativeElementIdPlusIndexNode* AssignIteratorA(NativeElementIdPlusIndexNode* node,
    NativeElementIdPlusIndexNode* other)
  {
    return node;
  }

  internal static unsafe NativeIndexPlusElementIdNode* AssignIteratorB(NativeIndexPlusElementIdNode* node,
    NativeIndexPlusElementIdNode* other)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleA* CastNodeHandleJ(std.NodeContainerE* handle)
  {
    return (NativeNodeHandleA*)handle;
  }

  internal static unsafe NativeNodeHandleA* AssignNodeE(NativeNodeHandleA* node, NativeNodeHandleA* other)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleB* CastNodeHandleK(std.NodeContainerF* handle)
  {
    return (NativeNodeHandleB*)handle;
  }

  internal static unsafe NativeNodeHandleB* AssignNodeF(NativeNodeHandleB* node, NativeNodeHandleB* other)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleC* CastNodeHandleL(std.NodeContainerG* handle)
  {
    return (NativeNodeHandleC*)handle;
  }

  internal static unsafe NativeNodeHandleC* AssignNodeG(NativeNodeHandleC* node, NativeNodeHandleC* other)
  {
    return node;
  }

  internal static unsafe NativeNodeHandleD* CastNodeHandleM(std.NodeContainerH* handle)
  {
    return (NativeNodeHandleD*)handle;
  }

  internal static unsafe NativeNodeHandleD* AssignNodeH(NativeNodeHandleD* node, NativeNodeHandleD* other)
  {
    return node;
  }

  /// <summary>
  /// Treats the list head as a node and asks GetRootNode for its root. The result is stored in the
  /// head's first pointer-sized field, overwriting whatever pointer was there.
  /// </summary>
  internal static unsafe void LinkNodeToRoot(std.ElementIdListHead* head)
  {
    *(void**)head = GetRootNode((NativeElementIdNode*)head);
  }

  internal static unsafe NativeElementIdNode* AssignNodeC(NativeElementIdNode* node, NativeElementIdNode* other)
  {
    return node;
  }

  internal static unsafe ElementId* PassThroughElementIdArg(ElementId* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.NodeValueHolder* PassThroughClu(std.NodeValueHolder* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same steps as WrapDuctFittingConnectorDataOwned, reached with the refclass tag instead of the
  /// owner tag; the record slot is still cleared and the proxy owns the pointer.
  /// </summary>
  internal static unsafe void WrapDuctFittingConnectorDataRef(SizedRecord074* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(DuctFittingAndAccessoryConnectorData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(DuctFittingAndAccessoryConnectorData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy(native, true);
  }

  /// <summary>
  /// Refclass-tagged twin of WrapFabricationItemFileOwned with identical clearing and owned true.
  /// </summary>
  internal static unsafe void WrapFabricationItemFileOwnedRef(SizedRecord102* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationItemFile**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationItemFile**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFileProxy(native, true);
  }

  /// <summary>
  /// Refclass-tagged twin of WrapFabricationItemFolderOwned.
  /// </summary>
  internal static unsafe void WrapFabricationItemFolderOwnedRef(SizedRecord103* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationItemFolder**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationItemFolder**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy(native, true);
  }

  internal static unsafe void WrapFabricationPartSizeMapRef(FabricationPartSizeMap* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertFabricationPartSizeMap(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Refclass-tagged twin of WrapFabricationVersionInfoOwned.
  /// </summary>
  internal static unsafe void WrapFabricationVersionInfoRef(SizedRecord115* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationVersionInfo**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationVersionInfo**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy(native, true);
  }

  /// <summary>
  /// Refclass-tagged twin of WrapFabricationAncillaryUsageOwned, again using the single-argument
  /// constructor.
  /// </summary>
  internal static unsafe void WrapFabricationAncillaryUsageRef(SizedRecord097* nativeObj,
    ref Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(FabricationAncillaryUsage**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(FabricationAncillaryUsage**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy(native);
  }

  /// <summary>
  /// Refclass-tagged twin of WrapPipeFittingConnectorDataOwned.
  /// </summary>
  internal static unsafe void WrapPipeFittingConnectorDataRef(NativeQword082* nativeObj,
    ref Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    var native = *(PipeFittingAndAccessoryConnectorData**)nativeObj;
    if (native == null)
    {
      managedObj = null;
      return;
    }

    *(PipeFittingAndAccessoryConnectorData**)nativeObj = null;
    managedObj = new Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy(native, true);
  }

  /// <summary>
  /// Passes nativeObj and managedObj to ConvertMEPSize, the same call WrapMEPSizeHandle makes.
  /// </summary>
  internal static unsafe void MarshalMEPSizeOut(RbsSize* nativeObj,
    ref Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    ConvertMEPSize(nativeObj, ref managedObj);
  }

  internal static unsafe bool* PassThroughBoolArg(bool* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Copies only the pointer value, so both slots then refer to the same block. No block is
  /// duplicated, and the destination's previous pointer is simply overwritten. AssignPointerB
  /// through AssignPointerE behave alike, and AssignPointerC also takes an allocator that plays no
  /// part.
  /// </summary>
  internal static unsafe void AssignPointerA(std.NativeBlockA** _Obj, std.NativeBlockA** source)
  {
    *_Obj = *source;
  }

  internal static unsafe void AssignPointerB(std.NativeBlockB** _Obj, std.NativeBlockB** source)
  {
    *_Obj = *source;
  }

  internal static unsafe RbsSystemEdge** PassThroughSystemEdge(RbsSystemEdge** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void AssignPointerC(std.SystemEdgeAllocator* allocator, RbsSystemEdge** _Ptr,
    RbsSystemEdge** source)
  {
    *_Ptr = *source;
  }

  internal static unsafe std.NativeBlockD** PassThroughNativeBlockDPointer(std.NativeBlockD** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void AssignPointerD(std.NativeBlockD** _Obj, std.NativeBlockD** source)
  {
    *_Obj = *source;
  }

  internal static unsafe std.NativeBlockD** ForwardNativeBlockDPointer(std.NativeBlockD** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ReleaseElementId(NativeElementIdNode* node, ElementId* p)
  {
  }

  /// <summary>
  /// Reinterprets the node as a pointer to a class-pointer slot, so the node's storage must begin
  /// with that slot.
  /// </summary>
  internal static unsafe ARuntimeClass** CastToRuntimeClassPointer(std.RuntimeClassNode* _Val)
  {
    return (ARuntimeClass**)_Val;
  }

  internal static unsafe std.NativeBlockC** PassThroughNativeBlockCPointer(std.NativeBlockC** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same binding as BindRuntimeClassPointer: _This_arg goes into self's first pointer-sized field
  /// and self is returned.
  /// </summary>
  internal static unsafe std.RuntimeClassKeyRef* BindRuntimeClassThisArg(std.RuntimeClassKeyRef* self,
    ARuntimeClass** _This_arg)
  {
    *(ARuntimeClass***)self = _This_arg;
    return self;
  }

  internal static unsafe std.piecewise_construct_t* PassThroughPiecewiseConstruct(std.piecewise_construct_t* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.RuntimeClassKeyRef* PassThroughRuntimeClassKeyRef(std.RuntimeClassKeyRef* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.StdValueHolder* ForwardStdValueHolder(std.StdValueHolder* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// All five arguments pass unchanged to ConstructNodeInPlaceCore, which builds the node at _Ptr.
  /// </summary>
  internal static unsafe void ConstructNodeInPlace(NativeNodeAllocator* _Al, std.RuntimeClassNode* _Ptr,
    std.piecewise_construct_t* piecewise, std.RuntimeClassKeyRef* key, std.StdValueHolder* value)
  {
    ConstructNodeInPlaceCore(_Al, _Ptr, piecewise, key, value);
  }

  internal static unsafe void AssignPointerE(std.NativeBlockC** _Obj, std.NativeBlockC** source)
  {
    *_Obj = *source;
  }

  internal static unsafe std.NativeBlockC** ForwardNativeBlockCPointer(std.NativeBlockC** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ReleaseNodeSlot(NativeNodeAllocator* allocator, std.RuntimeClassNode* p)
  {
  }

  internal static unsafe CoreSupport.ClusterRef* PassThroughCerA(CoreSupport.ClusterRef* _Arg)
  {
    return _Arg;
  }

  internal static unsafe CoreSupport.CellGroup* PassThroughCegA(CoreSupport.CellGroup* _Arg)
  {
    return _Arg;
  }

  internal static unsafe CoreSupport.DataBridge* PassThroughDbA(CoreSupport.DataBridge* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.LayoutBlock091* PassThroughCgk(std.LayoutBlock091* _Val)
  {
    return _Val;
  }

  internal static unsafe RbsSize* PassThroughRbsSizeVal(RbsSize* _Val)
  {
    return _Val;
  }

  internal static unsafe ElectricalDemandFactorValue* PassThroughElectricalVal(ElectricalDemandFactorValue* _Val)
  {
    return _Val;
  }

  internal static unsafe FabricationPartSizeMap* PassThroughPartSizeMapVal(FabricationPartSizeMap* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Returns value regardless of selector; SelectNodeB through SelectNodeD do the same for their
  /// types.
  /// </summary>
  internal static unsafe std.SelectedValueA* SelectNodeA(std.SelectorA* selector, std.SelectedValueA* value)
  {
    return value;
  }

  internal static unsafe std.SelectedValueB* SelectNodeB(std.SelectorB* selector, std.SelectedValueB* value)
  {
    return value;
  }

  internal static unsafe std.SelectedValueC* SelectNodeC(std.NodeContainerA* selector, std.SelectedValueC* value)
  {
    return value;
  }

  internal static unsafe std.ElementIdEqualTo* SelectNodeD(std.NodeContainerB* selector, std.ElementIdEqualTo* value)
  {
    return value;
  }
}
