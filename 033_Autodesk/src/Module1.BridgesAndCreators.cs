/*
 * Connects managed proxy objects with native structural and element data through static helpers on
 * Module1. Wrap methods turn a native pointer into a proxy, giving null for a null pointer, and
 * Unwrap methods write a proxy's native pointer into a caller slot, throwing
 * ArgumentNullExceptionProxy for a null proxy unless the conversion parameter allows null. Delete
 * methods first call a per-type routine on the object and then free its memory only when bit 1 of
 * the flags is set, returning the same pointer either way. Bridge Create and Init methods invoke
 * each creator's static create, and the _Creator factories build a proxy around a native pointer
 * with the caller's ownership flag. The remaining helpers reset, copy or release small native
 * handles and route allocation and freeing through jvi, jvg and jvh.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.DB.Steel;

internal partial class Module1
{
    /// <summary>
    /// Runs the creator's static create and hands back h exactly as received; h is neither read nor
    /// written, so a null h comes back as null and the handle's contents are never touched by this
    /// method.
    /// </summary>
    internal static unsafe BridgeHandles.IConnectionTypeChangedServerBridgeCreatorConstructor* InitConnectionTypeChangedBridge(
        BridgeHandles.IConnectionTypeChangedServerBridgeCreatorConstructor* h)
    {
        IConnectionTypeChangedServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Makes the same create call that InitExtElemChangeBeamSectionBridge makes, with no handle to
    /// take in or return.
    /// </summary>
    internal static void CreateExtElemChangeBeamSectionBridge() => IExtElemChangeBeamSectionBridgeCreator.create();

    /// <summary>
    /// Same pattern as InitConnectionTypeChangedBridge: the create call runs first, then the
    /// untouched h is returned.
    /// </summary>
    internal static unsafe BridgeHandles.IExtElemChangeBeamSectionBridgeCreatorConstructor* InitExtElemChangeBeamSectionBridge(
        BridgeHandles.IExtElemChangeBeamSectionBridgeCreatorConstructor* h)
    {
        IExtElemChangeBeamSectionBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Calls create on IFramingProfileServerBridgeCreator; InitFramingProfileBridge below makes the
    /// same call and also returns a handle.
    /// </summary>
    internal static void CreateFramingProfileBridge() => IFramingProfileServerBridgeCreator.create();

    internal static unsafe BridgeHandles.IFramingProfileServerBridgeCreatorConstructor* InitFramingProfileBridge(
        BridgeHandles.IFramingProfileServerBridgeCreatorConstructor* h)
    {
        IFramingProfileServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Calls create on IHoleDefinitionServerBridgeCreator, the same call InitHoleDefinitionBridge
    /// makes before returning its handle.
    /// </summary>
    internal static void CreateHoleDefinitionBridge() => IHoleDefinitionServerBridgeCreator.create();

    internal static unsafe BridgeHandles.IHoleDefinitionServerBridgeCreatorConstructor* InitHoleDefinitionBridge(
        BridgeHandles.IHoleDefinitionServerBridgeCreatorConstructor* h)
    {
        IHoleDefinitionServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// A null native pointer gives a null proxy. Otherwise the proxy is built with owned set to
    /// false, so it is not marked as the owner of the native data;
    /// WrapStructuralElementDefinitionData near the end does the opposite.
    /// </summary>
    internal static unsafe void WrapModifyConnectionParametersData(ModifyConnectionParametersServiceData* nativeObj, ref ModifyConnectionParametersServiceDataProxy managedObj)
    {
        if (nativeObj == null) managedObj = null;
        else managedObj = new ModifyConnectionParametersServiceDataProxy(nativeObj, false);
    }

    /// <summary>
    /// Three cases: a non-null proxy writes its native pointer into *nativeObj; a null proxy whose
    /// convParam.Option is AllowNull writes null; a null proxy with any other option throws
    /// ArgumentNullExceptionProxy carrying convParam.ArgName. When managedObj and convParam are
    /// both null nothing is written and nothing is thrown, so *nativeObj keeps whatever it held
    /// before. Every Unwrap method below follows this shape and differs only in the accessor it
    /// calls.
    /// </summary>
    internal static unsafe void UnwrapModifyConnectionParametersData(ModifyConnectionParametersServiceDataProxy managedObj, ModifyConnectionParametersServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsModifyConnectionParametersServiceData();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIModifyConnectionParametersServiceDataProxyTypeConverter.h", 72, "APIModifyConnectionParametersServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Calls create on IModifyConnectionParametersServerBridgeCreator; the Init variant below
    /// repeats the call and returns its handle.
    /// </summary>
    internal static void CreateModifyConnectionParametersBridge() => IModifyConnectionParametersServerBridgeCreator.create();

    internal static unsafe BridgeHandles.IModifyConnectionParametersServerBridgeCreatorConstructor* InitModifyConnectionParametersBridge(
        BridgeHandles.IModifyConnectionParametersServerBridgeCreatorConstructor* h)
    {
        IModifyConnectionParametersServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Same null-to-null, non-owning wrap as WrapModifyConnectionParametersData, for the ranges
    /// data type.
    /// </summary>
    internal static unsafe void WrapModifyConnectionRangesData(ModifyConnectionRangesServiceData* nativeObj, ref ModifyConnectionRangesServiceDataProxy managedObj)
    {
        if (nativeObj == null) managedObj = null;
        else managedObj = new ModifyConnectionRangesServiceDataProxy(nativeObj, false);
    }

    /// <summary>
    /// Follows the shared three-case Unwrap rule, taking the native pointer from
    /// getNativeObjectAsModifyConnectionRangesServiceData.
    /// </summary>
    internal static unsafe void UnwrapModifyConnectionRangesData(ModifyConnectionRangesServiceDataProxy managedObj, ModifyConnectionRangesServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsModifyConnectionRangesServiceData();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIModifyConnectionRangesServiceDataProxyTypeConverter.h", 72, "APIModifyConnectionRangesServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static void CreateModifyConnectionRangesBridge() => IModifyConnectionRangesServerBridgeCreator.create();

    internal static unsafe BridgeHandles.IModifyConnectionRangesServerBridgeCreatorConstructor* InitModifyConnectionRangesBridge(
        BridgeHandles.IModifyConnectionRangesServerBridgeCreatorConstructor* h)
    {
        IModifyConnectionRangesServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Non-owning wrap: a null pointer gives null, anything else gives a proxy with owned false.
    /// </summary>
    internal static unsafe void WrapStructuralConnectionsProviderData(StructuralConnectionsProviderData* nativeObj, ref StructuralConnectionsProviderDataProxy managedObj)
    {
        if (nativeObj == null) managedObj = null;
        else managedObj = new StructuralConnectionsProviderDataProxy(nativeObj, false);
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsStructuralConnectionsProviderData as the accessor.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionsProviderData(StructuralConnectionsProviderDataProxy managedObj, StructuralConnectionsProviderData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsStructuralConnectionsProviderData();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIStructuralConnectionsProviderDataProxyTypeConverter.h", 72, "APIStructuralConnectionsProviderDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Same non-owning wrap, applied to StructuralConnectionTypeInfoData.
    /// </summary>
    internal static unsafe void WrapStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* nativeObj, ref StructuralConnectionTypeInfoDataProxy managedObj)
    {
        if (nativeObj == null) managedObj = null;
        else managedObj = new StructuralConnectionTypeInfoDataProxy(nativeObj, false);
    }

    /// <summary>
    /// Shared Unwrap rule; with AllowNull set, a null proxy writes null, and with any other option
    /// it throws.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoDataProxy managedObj, StructuralConnectionTypeInfoData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsStructuralConnectionTypeInfoData();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIStructuralConnectionTypeInfoDataProxyTypeConverter.h", 72, "APIStructuralConnectionTypeInfoDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Calls create on IStructuralConnectionsProviderBridgeCreator;
    /// InitStructuralConnectionsProviderBridge below does the same and returns its handle.
    /// </summary>
    internal static void CreateStructuralConnectionsProviderBridge() => IStructuralConnectionsProviderBridgeCreator.create();

    internal static unsafe BridgeHandles.IStructuralConnectionsProviderBridgeCreatorConstructor* InitStructuralConnectionsProviderBridge(
        BridgeHandles.IStructuralConnectionsProviderBridgeCreatorConstructor* h)
    {
        IStructuralConnectionsProviderBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Non-owning wrap for the sections service data; a null pointer gives null.
    /// </summary>
    internal static unsafe void WrapStructuralSectionsServiceData(StructuralSectionsServiceData* nativeObj, ref StructuralSectionsServiceDataProxy managedObj)
    {
        if (nativeObj == null) managedObj = null;
        else managedObj = new StructuralSectionsServiceDataProxy(nativeObj, false);
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsStructuralSectionsServiceData as the accessor.
    /// </summary>
    internal static unsafe void UnwrapStructuralSectionsServiceData(StructuralSectionsServiceDataProxy managedObj, StructuralSectionsServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsStructuralSectionsServiceData();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIStructuralSectionsServiceDataProxyTypeConverter.h", 72, "APIStructuralSectionsServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static void CreateStructuralSectionsBridge() => IStructuralSectionsServerBridgeCreator.create();

    internal static unsafe BridgeHandles.IStructuralSectionsServerBridgeCreatorConstructor* InitStructuralSectionsBridge(
        BridgeHandles.IStructuralSectionsServerBridgeCreatorConstructor* h)
    {
        IStructuralSectionsServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Factory that builds a proxy around a native pointer and passes the owned flag straight
    /// through. It pairs the native JoistSystemAttr type with BeamSystemTypeProxy.
    /// </summary>
    internal static unsafe object BeamSystemTypeProxy_JoistSystemAttr_Creator(JoistSystemAttr* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.BeamSystemTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The null test compares through the static type GeometryObjectProxy, so the comparison
    /// operator is the one resolved for that base type, not any operator declared on CurveProxy
    /// itself. The native pointer comes from the const accessor getNativeObjectAsConstGCurve.
    /// </summary>
    internal static unsafe void UnwrapCurveProxy(CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((GeometryObjectProxy)managedObj != null) *nativeObj = managedObj.getNativeObjectAsConstGCurve();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 96, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void NoOp() { }

    /// <summary>
    /// Returns null for any argument, so a caller that reads the result as a string must handle
    /// null.
    /// </summary>
    internal static unsafe sbyte* ReturnNullString(void* __unnamed000) => null;

    /// <summary>
    /// Passes 1 and the requested size to jvi, with null as the third argument, and returns jvi's
    /// pointer unmodified. A size of zero is passed on as zero, because nothing is checked here.
    /// </summary>
    internal static unsafe void* AllocateMemory2(ulong nSize) => jvi(1UL, nSize, null);

    /// <summary>
    /// Releases p through jvh, the same call that FreeDebugMemory and FreeFilledMemory end in.
    /// </summary>
    internal static unsafe void FreeMemory2(void* p) => jvh(p);

    /// <summary>
    /// Takes the same leading arguments as AllocateMemory2 but sends them to jvg, together with the
    /// caller's file name and line.
    /// </summary>
    internal static unsafe void* AllocateDebugMemory(ulong nSize, sbyte* lpszFileName, int nLine) =>
        jvg(1UL, nSize, null, lpszFileName, nLine);

    /// <summary>
    /// Ends in the same jvh call as FreeMemory2; the file name and line arguments are not passed
    /// on.
    /// </summary>
    internal static unsafe void FreeDebugMemory(void* p, sbyte* lpszFileName, int nLine) => jvh(p);

    /// <summary>
    /// Returns p unchanged and never reads the size, so the caller keeps using the block it already
    /// holds.
    /// </summary>
    internal static unsafe void* ReuseMemoryBlock(ulong __unnamed000, void* p) => p;

    /// <summary>
    /// Both arguments are ignored, and nothing is released.
    /// </summary>
    internal static unsafe void NoOpRelease(void* __unnamed000, void* __unnamed001) { }

    /// <summary>
    /// The WithFill argument is not used; p goes to jvh, as in FreeMemory2.
    /// </summary>
    internal static unsafe void FreeFilledMemory(void* p, WithFill* __unnamed001) => jvh(p);

    /// <summary>
    /// Reports false for every handle, without dereferencing h.
    /// </summary>
    internal static unsafe bool IsJoistSystemUnused(JoistSystemBase* h) => false;

    /// <summary>
    /// Copies only the first four bytes of rhs into h, by reinterpreting both as int pointers; any
    /// bytes after the first int in h are left as they were. It returns h, as an assignment
    /// operator would.
    /// </summary>
    internal static unsafe ElementIterationOptions* CopyElementIterationOptions(ElementIterationOptions* h, ElementIterationOptions* rhs)
    {
        *(int*)h = *(int*)rhs;
        return h;
    }

    /// <summary>
    /// D and E handles are both reinterpreted as ProxyLink* and end in the same DestroyProxyLink
    /// call, so releasing either kind takes one path.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkD(ProxyLinkHandleD* h) => DestroyProxyLink((ProxyLink*)h);

    internal static unsafe void ReleaseProxyLinkE(ProxyLinkHandleE* h) => DestroyProxyLink((ProxyLink*)h);

    /// <summary>
    /// Copies by reinterpreting both E handles as D handles and passing them to hcu with the
    /// destination first, then returns p so calls can be chained.
    /// </summary>
    internal static unsafe ProxyLinkHandleE* CopyProxyLink(ProxyLinkHandleE* p, ProxyLinkHandleE* other)
    {
        hcu((ProxyLinkHandleD*)p, (ProxyLinkHandleD*)other);
        return p;
    }

    /// <summary>
    /// getNativeObjectAsElement returns an Element pointer that is cast to Level* with no type
    /// check here, so the cast relies on the wrapped element being a Level.
    /// </summary>
    internal static unsafe void UnwrapLevelProxy(LevelProxy managedObj, Level** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = (Level*)managedObj.getNativeObjectAsElement();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILevelProxyTypeConverter.h", 76, "APILevelProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsSketchPlane as the accessor.
    /// </summary>
    internal static unsafe void UnwrapSketchPlaneProxy(SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsSketchPlane();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APISketchPlaneProxyTypeConverter.h", 76, "APISketchPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Writes null into the first pointer-sized word of the handle and returns h. For example, a
    /// handle whose first word held pointer P then holds null, and P itself is not released by this
    /// method. Each Reset method below does the same for its own handle type.
    /// </summary>
    internal static unsafe CurveArrayHandle* ResetJoistHandle(CurveArrayHandle* h)
    {
        *(CurveArrayHandle**)h = null;
        return h;
    }

    /// <summary>
    /// Wraps a native JoistSystem in BeamSystemProxy, keeping the caller's owned flag.
    /// </summary>
    internal static unsafe object BeamSystemProxy_JoistSystem_Creator(JoistSystem* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.BeamSystemProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Calls the destructor, then frees with delete(h, 64) only if bit 1 of deleteFlags is set.
    /// With flags 1 both steps run; with flags 0 only the destructor runs. h is returned in both
    /// cases.
    /// </summary>
    internal static unsafe void* DeleteModifyConnectionParametersData(ModifyConnectionParametersServiceData* h, uint deleteFlags)
    {
        DestructModifyConnectionParametersServiceData(h);
        if ((deleteFlags & 1) != 0) delete(h, 64UL);
        return h;
    }

    /// <summary>
    /// Same flag rule, with 56 passed to delete. Only bit 1 is tested, so bit 4 changes nothing
    /// here, unlike DeleteSteelElementCell.
    /// </summary>
    internal static unsafe void* DeleteModifyConnectionRangesData(ModifyConnectionRangesServiceData* h, uint deleteFlags)
    {
        DestructModifyConnectionRangesServiceData(h);
        if ((deleteFlags & 1) != 0) delete(h, 56UL);
        return h;
    }

    internal static unsafe FriendOfDimInfoCollection* CopyFriendOfDimInfoCollection(FriendOfDimInfoCollection* h, FriendOfDimInfoCollection* other) => h;

    /// <summary>
    /// Wraps a native SpanDirectionSymbol, passing owned through unchanged.
    /// </summary>
    internal static unsafe object SpanDirectionSymbolProxy_SpanDirectionSymbol_Creator(SpanDirectionSymbol* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses the const accessor getNativeObjectAsConstPick, while UnwrapReferencePick uses the
    /// non-const getNativeObjectAsPick; the two otherwise match, including the AllowNull and
    /// throwing cases.
    /// </summary>
    internal static unsafe void UnwrapReferenceProxyPick(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsConstPick();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 72, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void UnwrapReferencePick(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsPick();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 91, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsStructuralConnectionHandler as the accessor.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionHandler(StructuralConnectionHandlerProxy managedObj, StructuralConnectionHandler** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsStructuralConnectionHandler();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIStructuralConnectionHandlerProxyTypeConverter.h", 76, "APIStructuralConnectionHandlerProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Nulls the first pointer-sized word of the handle and returns h, as ResetJoistHandle does.
    /// </summary>
    internal static unsafe ConnectionInputPointArrayHandle* ResetHandleN(ConnectionInputPointArrayHandle* h)
    {
        *(ConnectionInputPointArrayHandle**)h = null;
        return h;
    }

    internal static unsafe HandleO* ResetHandleO(HandleO* h)
    {
        *(HandleO**)h = null;
        return h;
    }

    /// <summary>
    /// Shared Unwrap rule; unlike UnwrapLevelProxy, the Element pointer is written without a cast.
    /// </summary>
    internal static unsafe void UnwrapElementProxy(ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsElement();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* DeleteSteelElementCell(SteelElementCell* h, uint deleteFlags)
    {
        // The destructor runs before any flag is examined, so it runs for every flag value.
        DestructSteelElementCell(h);
        // Bit 1 of deleteFlags requests freeing the memory after destruction; bit 4 picks a sized
        // delete of 56 bytes, otherwise the memory is released through FreeSteelElementCell. With flags 0 only the
        // destructor step runs and the block stays allocated.
        if ((deleteFlags & 1) != 0)
        {
            // Worked cases: deleteFlags 1 reaches FreeSteelElementCell, 5 takes the sized delete,
            // and 4 alone frees nothing because bit 1 is clear.
            if ((deleteFlags & 4) == 0) FreeSteelElementCell(h);
            else delete(h, 56UL);
        }
        return h;
    }

    internal static unsafe FailureIdArrayHandle* ResetHandleR(FailureIdArrayHandle* h)
    {
        *(FailureIdArrayHandle**)h = null;
        return h;
    }

    /// <summary>
    /// Builds a SteelElementPropertiesProxy around a native SteelElementCell, with the given owned
    /// flag.
    /// </summary>
    internal static unsafe object SteelElementPropertiesProxy_SteelElementCell_Creator(SteelElementCell* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy(pNativeObj, owned);
    }

    internal static unsafe HandleS* ResetHandleS(HandleS* h)
    {
        *(HandleS**)h = null;
        return h;
    }

    /// <summary>
    /// Wraps a native SteelProxyElement, passing owned through.
    /// </summary>
    internal static unsafe object SteelProxyElementProxy_SteelProxyElement_Creator(SteelProxyElement* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destructor first, then delete with 104 only when bit 1 is set; h is returned either way.
    /// </summary>
    internal static unsafe void* DeleteStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* h, uint deleteFlags)
    {
        DestructStructuralConnectionTypeInfoData(h);
        if ((deleteFlags & 1) != 0) delete(h, 104UL);
        return h;
    }

    internal static unsafe ConnectionInfoArrayHandle* ResetHandleT(ConnectionInfoArrayHandle* h)
    {
        *(ConnectionInfoArrayHandle**)h = null;
        return h;
    }

    internal static unsafe void WrapStructuralConnectionMatchType(StructuralConnectionMatchType* nativeObj, ref StructuralConnectionMatchTypeProxy managedObj)
    {
        // Wrapping is delegated to CreateStructuralConnectionMatchTypeFromNative, unlike the neighbouring Wrap methods that build the
        // wrapper inline.
        CreateStructuralConnectionMatchTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsStructuralConnectionMatchType as the accessor.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionMatchType(StructuralConnectionMatchTypeProxy managedObj, StructuralConnectionMatchType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsStructuralConnectionMatchType();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIStructuralConnectionMatchTypeProxyTypeConverter.h", 67, "APIStructuralConnectionMatchTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Runs isx on h, then passes h to delete with 24 when bit 1 is set; h is returned either way.
    /// </summary>
    internal static unsafe void* DeleteStructuralConnectionMatchType(StructuralConnectionMatchType* h, uint deleteFlags)
    {
        isx(h);
        if ((deleteFlags & 1) != 0) delete(h, 24UL);
        return h;
    }

    internal static unsafe HandleU* ResetHandleU(HandleU* h)
    {
        *(HandleU**)h = null;
        return h;
    }

    /// <summary>
    /// Runs isy on h, then deletes with 40 only if bit 1 of deleteFlags is set.
    /// </summary>
    internal static unsafe void* DeleteStructuralConnectionsProviderData(StructuralConnectionsProviderData* h, uint deleteFlags)
    {
        isy(h);
        if ((deleteFlags & 1) != 0) delete(h, 40UL);
        return h;
    }

    /// <summary>
    /// Destructor first, then delete with 32 under bit 1; other bits are ignored.
    /// </summary>
    internal static unsafe void* DeleteStructuralConnectionsProviderRegistry(StructuralConnectionsProviderRegistry* h, uint deleteFlags)
    {
        DestructStructuralConnectionsProviderRegistry(h);
        if ((deleteFlags & 1) != 0) delete(h, 32UL);
        return h;
    }

    internal static unsafe NativeWord011* ResetHandleW(NativeWord011* h)
    {
        *(NativeWord011**)h = null;
        return h;
    }

    /// <summary>
    /// A DocumentProxy is converted to its ControlledConstDocAccess pointer, not to a document
    /// pointer. Null handling follows the shared Unwrap rule.
    /// </summary>
    internal static unsafe void UnwrapDocumentProxy(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native approval type, keeping the caller's owned flag.
    /// </summary>
    internal static unsafe object StructuralConnectionApprovalTypeProxy_StructuralConnectionApprovalType_Creator(StructuralConnectionApprovalType* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy(pNativeObj, owned);
    }

    internal static unsafe HandleL* ResetHandleL(HandleL* h)
    {
        *(HandleL**)h = null;
        return h;
    }

    /// <summary>
    /// Creates a StructuralConnectionHandlerProxy; UnwrapStructuralConnectionHandler performs the
    /// reverse conversion, back to the native pointer.
    /// </summary>
    internal static unsafe object StructuralConnectionHandlerProxy_StructuralConnectionHandler_Creator(StructuralConnectionHandler* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Shared Unwrap rule, with getNativeObjectAsSubelement as the accessor.
    /// </summary>
    internal static unsafe void UnwrapSubelementProxy(SubelementProxy managedObj, Subelement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null) *nativeObj = managedObj.getNativeObjectAsSubelement();
        else if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull) *nativeObj = null;
        else if (convParam != null) throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISubelementProxyTypeConverter.h", 80, "APISubelementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Same two-bit scheme as DeleteSteelElementCell, but isz runs first and iqo is the release
    /// used when bit 4 is clear. Flags 1 call iqo, flags 5 call delete(h, 24), and flags 0 or 4 run
    /// only isz.
    /// </summary>
    internal static unsafe void* DeleteConnectionInputPointInfo(ConnectionInputPointInfo* h, uint deleteFlags)
    {
        isz(h);
        if ((deleteFlags & 1) != 0)
        {
            if ((deleteFlags & 4) == 0) iqo(h);
            else delete(h, 24UL);
        }
        return h;
    }

    internal static unsafe HandleY* ResetHandleY(HandleY* h)
    {
        *(HandleY**)h = null;
        return h;
    }

    /// <summary>
    /// Wraps a native handler type, passing owned through.
    /// </summary>
    internal static unsafe object StructuralConnectionHandlerTypeProxy_StructuralConnectionHandlerType_Creator(StructuralConnectionHandlerType* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a StructuralConnectionSettingsProxy with the caller's owned flag.
    /// </summary>
    internal static unsafe object StructuralConnectionSettingsProxy_StructuralConnectionSettings_Creator(StructuralConnectionSettings* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native StructuralConnectionType, passing owned through.
    /// </summary>
    internal static unsafe object StructuralConnectionTypeProxy_StructuralConnectionType_Creator(StructuralConnectionType* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native provider registry; DeleteStructuralConnectionsProviderRegistry above
    /// handles that same native type.
    /// </summary>
    internal static unsafe object StructuralConnectionsProviderRegistryProxy_StructuralConnectionsProviderRegistry_Creator(StructuralConnectionsProviderRegistry* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Unlike the other Wrap methods, this one takes over the pointer. nativeObj is a slot holding
    /// the data pointer, not the data itself.
    /// </summary>
    internal static unsafe void WrapStructuralElementDefinitionData(NativeWord067* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedObj)
    {
        StructuralElementDefinitionData* ptr = *(StructuralElementDefinitionData**)nativeObj;
        // A slot holding P ends up null, and managedObj wraps P with owned true, so the proxy is
        // the only holder left. A slot that is already null makes managedObj null and leaves the
        // slot as it was.
        if (ptr == null) managedObj = null;
        else
        {
            *(StructuralElementDefinitionData**)nativeObj = null;
            // The slot is cleared before the proxy is built, so the slot and the proxy never both
            // hold P after this method returns.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy(ptr, true);
        }
    }

    /// <summary>
    /// Wraps a native C parallel-flange section, passing owned through.
    /// </summary>
    internal static unsafe object StructuralSectionCParallelFlangeProxy_StructuralSectionCParallelFlange_Creator(StructuralSectionCParallelFlange* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCParallelFlangeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native C-profile section, with the caller's owned flag.
    /// </summary>
    internal static unsafe object StructuralSectionCProfileProxy_StructuralSectionCProfile_Creator(StructuralSectionCProfile* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileProxy(pNativeObj, owned);
    }
}
