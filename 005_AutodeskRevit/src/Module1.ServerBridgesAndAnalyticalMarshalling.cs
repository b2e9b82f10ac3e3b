/*
 * Converts between managed proxy objects and the native objects they wrap for fabrication,
 * electrical, mechanical, plumbing and MEP analytical types, and starts server-bridge creators.
 * ToNative converters write the native pointer held by a proxy into a caller's slot, and their
 * conversion parameter decides what a null proxy does. FromNative converters wrap a native pointer
 * in a new proxy, and some first take the pointer out of the record that held it. Creator
 * functions build a proxy around a native pointer with a given ownership flag. Release functions
 * run a destroy routine and then free the memory or not, depending on flag bits.
 */
using System.Runtime.InteropServices;
using std;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;

internal partial class Module1
{
  /// <summary>
  /// Writes the native pointer wrapped by a proxy into *nativeObj. A null proxy is handled by the
  /// conversion parameter: with no parameter nothing is written, with AllowNull a null pointer is
  /// written, and any other option throws. A non-null proxy always writes its native pointer,
  /// whatever the parameter says. Each ToNative converter in this class follows the same three-way
  /// null rule.
  /// </summary>
  internal static unsafe void FabricationServiceButtonToNative(FabricationServiceButtonProxy managedObj, FabricationServiceButton** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      // With no conversion parameter, a null proxy returns before any write, so *nativeObj keeps
      // whatever value the caller put there.
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      // Any option other than AllowNull rejects the null proxy. The exception carries an
      // identifier for this converter, the parameter's ArgName and the parameter's ToString text.
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationServiceButtonProxyTypeConverter.h", 72, "APIFabricationServiceButtonProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsFabricationServiceButton();
  }

  /// <summary>
  /// Reads a pointer from the first eight bytes of the native record. A null pointer gives a null
  /// proxy and leaves the record as it was. A non-null pointer is moved into a proxy created with
  /// owned set to true. For example, if the record holds pointer P, the result is a proxy over P
  /// that owns it, and the record's slot now reads null.
  /// </summary>
  internal static unsafe void FabricationVersionInfoFromNative(SizedRecord115* nativeObj, ref FabricationVersionInfoProxy managedObj)
  {
    FabricationVersionInfo* h = *(FabricationVersionInfo**) nativeObj;
    if (h == null)
    {
      managedObj = null;
    }
    else
    {
      FabricationVersionInfo* owned = h;
      *(FabricationVersionInfo**) nativeObj = null;
      managedObj = new FabricationVersionInfoProxy(owned, true);
    }
  }

  /// <summary>
  /// Zeroes the first eight bytes of the handle and returns the same address, so a call can be used
  /// directly where the reset handle is needed.
  /// </summary>
  internal static unsafe NativeHandleReset* ResetNativeHandle(NativeHandleReset* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps the native part in a new proxy and returns it typed as object. The owned flag is passed
  /// through unchanged and is marshalled as a one-byte boolean. The other Creator functions in this
  /// class follow the same pattern for their own types.
  /// </summary>
  internal static unsafe object FabricationPartProxy_FabricationPart_Creator(
    FabricationPart* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new FabricationPartProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same null rules as the converter above. A non-null element proxy yields the native element
  /// pointer it wraps.
  /// </summary>
  internal static unsafe void ElementToNative(ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsElement();
  }

  /// <summary>
  /// The destroy routine always runs. Only bit 0 of flags decides whether the 64-byte block is then
  /// released with a sized delete. The pointer is returned either way, including after it has been
  /// freed.
  /// </summary>
  internal static unsafe void* ReleaseFabricationPartRouteEnd(
    FabricationPartRouteEnd* h,
    uint flags)
  {
    DestroyFabricationPartRouteEnd(h);
    // With flags 1 the object is destroyed and freed. With flags 0 it is only destroyed, and its
    // memory stays with the caller.
    if ((flags & 1) != 0)
      delete(h, 64UL);
    return h;
  }

  /// <summary>
  /// Same null handling as the other ToNative converters. A non-null part-type proxy yields its
  /// native FabricationPartType pointer.
  /// </summary>
  internal static unsafe void FabricationPartTypeToNative(
    FabricationPartTypeProxy managedObj,
    FabricationPartType** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationPartTypeProxyTypeConverter.h", 76, "APIFabricationPartTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsFabricationPartType();
  }

  internal static unsafe object FabricationPartTypeProxy_FabricationPartType_Creator(
    FabricationPartType* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new FabricationPartTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The destroy routine always runs. Bit 0 selects whether memory is released, and bit 2 (value 4)
  /// selects how it is released.
  /// </summary>
  internal static unsafe void* ReleaseFabricationRodInfo(FabricationRodInfo* h, uint flags)
  {
    DestroyFabricationRodInfo(h);
    if ((flags & 1) != 0)
    {
      // Bit 2 picks the route. With flags 1, FreeFabricationRodInfo is called. With flags 5, a
      // sized delete of 56 bytes is used instead. With flags 4, bit 0 is clear, so the object is
      // only destroyed.
      if ((flags & 4) == 0)
        FreeFabricationRodInfo(h);
      else
        delete(h, 56UL);
    }
    return h;
  }

  internal static unsafe object FabricationRodInfoProxy_FabricationRodInfo_Creator(
    FabricationRodInfo* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new FabricationRodInfoProxy(pNativeObj, owned);
  }

  internal static unsafe object FabricationServiceSettingsProxy_FabricationServiceSettings_Creator(
    FabricationServiceSettings* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new FabricationServiceSettingsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Reinterprets the resource handle as a DocumentHandle and runs its destroy routine. No memory
  /// is freed here.
  /// </summary>
  internal static unsafe void ReleaseResourceHandle(std.ResourceHandle* h) => DestroyDocumentHandle((DocumentHandle*) h);

  /// <summary>
  /// Calls the static create for the analytical current calculation bridge and discards any result.
  /// </summary>
  internal static void CreateAnalyticalCurrentCalculationBridge()
  {
    IAnalyticalCurrentCalculationServerBridgeCreator.create();
  }

  /// <summary>
  /// Performs the same create call as the function above, then returns h unchanged. The pointer is
  /// neither read nor written.
  /// </summary>
  internal static unsafe g.IAnalyticalCurrentCalculationServerBridgeCreatorConstructor* InitAnalyticalCurrentCalculationBridge(
    g.IAnalyticalCurrentCalculationServerBridgeCreatorConstructor* h)
  {
    IAnalyticalCurrentCalculationServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Converts a schema proxy to its native ESSchema pointer under the usual null rules.
  /// </summary>
  internal static unsafe void ESSchemaToNative(SchemaProxy managedObj, ESSchema** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIESSchemaProxyTypeConverter.h", 72, "APIESSchemaProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsESSchema();
  }

  /// <summary>
  /// Starts the duct fitting and accessory pressure drop bridge. The create call's result is not
  /// kept.
  /// </summary>
  internal static void CreateDuctFittingAndAccessoryPressureDropBridge()
  {
    IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
  }

  /// <summary>
  /// Same create call as the function above; h passes straight through as the return value.
  /// </summary>
  internal static unsafe g.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor*
  InitDuctFittingAndAccessoryPressureDropBridge(
    g.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* h)
  {
    IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Starts the duct pressure drop bridge with the same create-only pattern.
  /// </summary>
  internal static void CreateDuctPressureDropBridge() => IDuctPressureDropServerBridgeCreator.create();

  internal static unsafe g.IDuctPressureDropServerBridgeCreatorConstructor* InitDuctPressureDropBridge(
    g.IDuctPressureDropServerBridgeCreatorConstructor* h)
  {
    IDuctPressureDropServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Wraps the native pointer in a proxy created with owned set to false, so the caller keeps
  /// responsibility for the native object. A null pointer gives a null proxy. Unlike the
  /// version-info converter, the source pointer is not cleared.
  /// </summary>
  internal static unsafe void PipeFittingAndAccessoryPressureDropDataFromNative(
    PipeFittingAndAccessoryPressureDropData* nativeObj,
    ref PipeFittingAndAccessoryPressureDropDataProxy managedObj)
  {
    if (nativeObj == null)
      managedObj = null;
    else
      managedObj = new PipeFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Uses the usual three-way null rule. A non-null proxy yields its native
  /// PipeFittingAndAccessoryPressureDropData pointer.
  /// </summary>
  internal static unsafe void PipeFittingAndAccessoryPressureDropDataToNative(
    PipeFittingAndAccessoryPressureDropDataProxy managedObj,
    PipeFittingAndAccessoryPressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter.h", 72, "APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPipeFittingAndAccessoryPressureDropData();
  }

  /// <summary>
  /// Starts the pipe fitting and accessory pressure drop bridge.
  /// </summary>
  internal static void CreatePipeFittingAndAccessoryPressureDropBridge()
  {
    IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create();
  }

  /// <summary>
  /// Same create call again; h is returned untouched.
  /// </summary>
  internal static unsafe g.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor*
  InitPipeFittingAndAccessoryPressureDropBridge(
    g.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* h)
  {
    IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Builds a proxy that does not own the native flow data, or a null proxy when the pointer is
  /// null.
  /// </summary>
  internal static unsafe void PipePlumbingFixtureFlowDataFromNative(
    PipePlumbingFixtureFlowData* nativeObj,
    ref PipePlumbingFixtureFlowDataProxy managedObj)
  {
    if (nativeObj == null)
      managedObj = null;
    else
      managedObj = new PipePlumbingFixtureFlowDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Writes the native flow data pointer under the standard null rules.
  /// </summary>
  internal static unsafe void PipePlumbingFixtureFlowDataToNative(
    PipePlumbingFixtureFlowDataProxy managedObj,
    PipePlumbingFixtureFlowData** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipePlumbingFixtureFlowDataProxyTypeConverter.h", 72, "APIPipePlumbingFixtureFlowDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPipePlumbingFixtureFlowData();
  }

  /// <summary>
  /// Starts the plumbing fixture flow bridge with the same create-only pattern.
  /// </summary>
  internal static void CreatePipePlumbingFixtureFlowBridge() => IPipePlumbingFixtureFlowServerBridgeCreator.create();

  /// <summary>
  /// The create call runs, then h comes back unchanged.
  /// </summary>
  internal static unsafe g.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* InitPipePlumbingFixtureFlowBridge(
    g.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* h)
  {
    IPipePlumbingFixtureFlowServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Wraps the native pressure drop data in a proxy that does not own it. A null pointer gives a
  /// null proxy.
  /// </summary>
  internal static unsafe void PipePressureDropDataFromNative(
    PipePressureDropData* nativeObj,
    ref PipePressureDropDataProxy managedObj)
  {
    if (nativeObj == null)
      managedObj = null;
    else
      managedObj = new PipePressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Writes the native pipe pressure drop data pointer under the standard null rules.
  /// </summary>
  internal static unsafe void PipePressureDropDataToNative(
    PipePressureDropDataProxy managedObj,
    PipePressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipePressureDropDataProxyTypeConverter.h", 72, "APIPipePressureDropDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPipePressureDropData();
  }

  /// <summary>
  /// Starts the pipe pressure drop bridge.
  /// </summary>
  internal static void CreatePipePressureDropBridge() => IPipePressureDropServerBridgeCreator.create();

  /// <summary>
  /// The create call runs, then h is returned unchanged.
  /// </summary>
  internal static unsafe g.IPipePressureDropServerBridgeCreatorConstructor* InitPipePressureDropBridge(
    g.IPipePressureDropServerBridgeCreatorConstructor* h)
  {
    IPipePressureDropServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Zeroes the first eight bytes of the clearable handle and returns the same address, exactly as
  /// ResetNativeHandle does.
  /// </summary>
  internal static unsafe NativeHandleClearable* ResetNativeHandleClearable(NativeHandleClearable* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Note that the proxy type is MEPAnalyticalConnectionProxy, while the native type it wraps is
  /// MEPAnalyticalConnectionElement.
  /// </summary>
  internal static unsafe object MEPAnalyticalConnectionProxy_MEPAnalyticalConnectionElement_Creator(
    MEPAnalyticalConnectionElement* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalConnectionProxy(pNativeObj, owned);
  }

  internal static unsafe object MEPAnalyticalConnectionTypeProxy_MEPAnalyticalConnectionElementType_Creator(
    MEPAnalyticalConnectionElementType* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalConnectionTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// An electrical node proxy is built over a native MEPAnalyticalDistributionNode. The ownership
  /// flag passes through unchanged.
  /// </summary>
  internal static unsafe object ElectricalAnalyticalNodeProxy_MEPAnalyticalDistributionNode_Creator(
    MEPAnalyticalDistributionNode* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new ElectricalAnalyticalNodeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// A system proxy is built over a native MEPAnalyticalLoop.
  /// </summary>
  internal static unsafe object MEPAnalyticalSystemProxy_MEPAnalyticalLoop_Creator(
    MEPAnalyticalLoop* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalSystemProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The proxy type here is MEPAnalyticalModelDataProxy, and the native pointer written out is an
  /// MEPAnalyticalModelCell. Null handling matches the other ToNative converters.
  /// </summary>
  internal static unsafe void MEPAnalyticalModelCellToNative(
    MEPAnalyticalModelDataProxy managedObj,
    MEPAnalyticalModelCell** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPAnalyticalModelCellProxyTypeConverter.h", 76, "APIMEPAnalyticalModelCellProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsMEPAnalyticalModelCell();
  }

  /// <summary>
  /// Writes the native analytical node pointer under the standard null rules.
  /// </summary>
  internal static unsafe void MEPAnalyticalNodeToNative(
    MEPAnalyticalNodeProxy managedObj,
    MEPAnalyticalNode** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPAnalyticalNodeProxyTypeConverter.h", 76, "APIMEPAnalyticalNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsMEPAnalyticalNode();
  }

  /// <summary>
  /// Writes the native analytical segment pointer under the standard null rules.
  /// </summary>
  internal static unsafe void MEPAnalyticalSegmentToNative(
    MEPAnalyticalSegmentProxy managedObj,
    MEPAnalyticalSegment** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPAnalyticalSegmentProxyTypeConverter.h", 76, "APIMEPAnalyticalSegmentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsMEPAnalyticalSegment();
  }

  /// <summary>
  /// Writes the native segment data pointer for MEPNetworkSegmentDataProxy under the standard null
  /// rules.
  /// </summary>
  internal static unsafe void NetworkSegmentDataToNative(
    MEPNetworkSegmentDataProxy managedObj,
    NetworkSegmentData** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APINetworkSegmentDataProxyTypeConverter.h", 76, "APINetworkSegmentDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsNetworkSegmentData();
  }

  /// <summary>
  /// Destroys the cell. When bit 0 is set, bit 2 chooses between FreeMEPAnalyticalModelCell and an
  /// 80-byte sized delete.
  /// </summary>
  internal static unsafe void* ReleaseMEPAnalyticalModelCell(MEPAnalyticalModelCell* h, uint flags)
  {
    DestroyMEPAnalyticalModelCell(h);
    if ((flags & 1) != 0)
    {
      if ((flags & 4) == 0)
        FreeMEPAnalyticalModelCell(h);
      else
        delete(h, 80UL);
    }
    return h;
  }

  internal static unsafe object MEPAnalyticalModelDataProxy_MEPAnalyticalModelCell_Creator(
    MEPAnalyticalModelCell* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalModelDataProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same flag scheme for nodes. With bit 0 set, bit 2 chooses between FreeMEPAnalyticalNode and a
  /// 72-byte sized delete.
  /// </summary>
  internal static unsafe void* ReleaseMEPAnalyticalNode(MEPAnalyticalNode* h, uint flags)
  {
    DestroyMEPAnalyticalNode(h);
    if ((flags & 1) != 0)
    {
      if ((flags & 4) == 0)
        FreeMEPAnalyticalNode(h);
      else
        delete(h, 72UL);
    }
    return h;
  }

  internal static unsafe object MEPAnalyticalNodeProxy_MEPAnalyticalNode_Creator(
    MEPAnalyticalNode* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalNodeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same flag scheme for segments. With bit 0 set, bit 2 chooses between FreeMEPAnalyticalSegment
  /// and a 104-byte sized delete.
  /// </summary>
  internal static unsafe void* ReleaseMEPAnalyticalSegment(MEPAnalyticalSegment* h, uint flags)
  {
    DestroyMEPAnalyticalSegment(h);
    if ((flags & 1) != 0)
    {
      if ((flags & 4) == 0)
        FreeMEPAnalyticalSegment(h);
      else
        delete(h, 104UL);
    }
    return h;
  }

  internal static unsafe object MEPAnalyticalSegmentProxy_MEPAnalyticalSegment_Creator(
    MEPAnalyticalSegment* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPAnalyticalSegmentProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Takes the server-info pointer out of the first eight bytes of the record, as the version-info
  /// converter does, and leaves the slot null. Unlike that converter, the proxy constructor here is
  /// called with no ownership argument. A null pointer gives a null proxy and leaves the record
  /// unchanged.
  /// </summary>
  internal static unsafe void MEPCalculationServerInfoFromNative(
    NativeQword047* nativeObj,
    ref MEPCalculationServerInfoProxy managedObj)
  {
    MEPCalculationServerInfo* h = *(MEPCalculationServerInfo**) nativeObj;
    if (h == null)
    {
      managedObj = null;
    }
    else
    {
      MEPCalculationServerInfo* nativeObj1 = h;
      *(MEPCalculationServerInfo**) nativeObj = null;
      managedObj = new MEPCalculationServerInfoProxy(nativeObj1);
    }
  }

  /// <summary>
  /// Writes the native calculation server info pointer under the standard null rules.
  /// </summary>
  internal static unsafe void MEPCalculationServerInfoToNative(
    MEPCalculationServerInfoProxy managedObj,
    MEPCalculationServerInfo** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPCalculationServerInfoProxyTypeConverter.h", 80, "APIMEPCalculationServerInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsMEPCalculationServerInfo();
  }

  /// <summary>
  /// With bit 0 set, bit 2 chooses between FreeMEPCalculationServerInfo and a 32-byte sized delete.
  /// Otherwise the object is only destroyed.
  /// </summary>
  internal static unsafe void* ReleaseMEPCalculationServerInfo(
    MEPCalculationServerInfo* h,
    uint flags)
  {
    DestroyMEPCalculationServerInfo(h);
    if ((flags & 1) != 0)
    {
      if ((flags & 4) == 0)
        FreeMEPCalculationServerInfo(h);
      else
        delete(h, 32UL);
    }
    return h;
  }

  internal static unsafe object MEPHiddenLineSettingsProxy_MEPHiddenLineSettingsElem_Creator(
    MEPHiddenLineSettingsElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPHiddenLineSettingsProxy(pNativeObj, owned);
  }

  internal static unsafe object MEPModelProxy_MEPModel_Creator(
    MEPModel* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPModelProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Only bit 0 matters here. When it is set, the iterator's 192-byte block is released with a
  /// sized delete, and there is no separate free route.
  /// </summary>
  internal static unsafe void* ReleaseMEPNetworkIterator(MEPNetworkIterator* h, uint flags)
  {
    DestroyMEPNetworkIterator(h);
    if ((flags & 1) != 0)
      delete(h, 192UL);
    return h;
  }

  internal static unsafe object SystemZoneDataProxy_MEPSystemZoneData_Creator(
    MEPSystemZoneData* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new SystemZoneDataProxy(pNativeObj, owned);
  }

  internal static unsafe object MechanicalEquipmentSetProxy_MechanicalEquipmentSet_Creator(
    MechanicalEquipmentSet* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MechanicalEquipmentSetProxy(pNativeObj, owned);
  }

  internal static unsafe object MechanicalEquipmentSetTypeProxy_MechanicalEquipmentSetType_Creator(
    MechanicalEquipmentSetType* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MechanicalEquipmentSetTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// With bit 0 set, bit 2 chooses between FreeNetworkSegmentData and a 144-byte sized delete.
  /// </summary>
  internal static unsafe void* ReleaseNetworkSegmentData(NetworkSegmentData* h, uint flags)
  {
    DestroyNetworkSegmentData(h);
    if ((flags & 1) != 0)
    {
      if ((flags & 4) == 0)
        FreeNetworkSegmentData(h);
      else
        delete(h, 144UL);
    }
    return h;
  }

  internal static unsafe object MEPNetworkSegmentDataProxy_NetworkSegmentData_Creator(
    NetworkSegmentData* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new MEPNetworkSegmentDataProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the native panel schedule data pointer under the standard null rules.
  /// </summary>
  internal static unsafe void PanelScheduleDataToNative(
    PanelScheduleDataProxy managedObj,
    PanelScheduleData** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPanelScheduleDataProxyTypeConverter.h", 76, "APIPanelScheduleDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPanelScheduleData();
  }

  internal static unsafe object PanelScheduleDataProxy_PanelScheduleData_Creator(
    PanelScheduleData* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new PanelScheduleDataProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts a ViewProxy to its native DBView pointer under the standard null rules.
  /// </summary>
  internal static unsafe void DBViewToNative(
    ViewProxy managedObj,
    DBView** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDBViewProxyTypeConverter.h", 76, "APIDBViewProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsDBView();
  }

  internal static unsafe object PanelScheduleSheetInstanceProxy_PanelScheduleSheetInstance_Creator(
    PanelScheduleSheetInstance* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new PanelScheduleSheetInstanceProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the native panel schedule template pointer under the standard null rules.
  /// </summary>
  internal static unsafe void PanelScheduleTemplateToNative(
    PanelScheduleTemplateProxy managedObj,
    PanelScheduleTemplate** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPanelScheduleTemplateProxyTypeConverter.h", 76, "APIPanelScheduleTemplateProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsPanelScheduleTemplate();
  }

  internal static unsafe object PanelScheduleTemplateProxy_PanelScheduleTemplate_Creator(
    PanelScheduleTemplate* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new PanelScheduleTemplateProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native panel schedule view in a proxy, passing the ownership flag through unchanged.
  /// </summary>
  internal static unsafe object PanelScheduleViewProxy_PanelScheduleView_Creator(
    PanelScheduleView* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new PanelScheduleViewProxy(pNativeObj, owned);
  }
}
