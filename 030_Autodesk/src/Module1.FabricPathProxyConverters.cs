/*
 * Converts between managed proxy objects for reinforcement, fabric, geometry and reference types
 * and the native pointers they wrap, and adds small helpers for handle setup and teardown.
 * ToNative methods write a proxy's native pointer into a slot the caller provides. FromNative
 * methods build a proxy from a native pointer, either as a non-owning view or by taking the
 * pointer out of a slot. Creator methods are factories that wrap a native pointer with a given
 * ownership flag. Nullify helpers zero a handle, the bridge helpers call the server bridge
 * creators, and ReleaseFabricWireItem destroys a wire item and then frees it according to flag
 * bits. All members are static and share no fields.
 */
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;


internal partial class Module1
{

    /// <summary>
    /// Every ToNative converter in this class follows the same null rules. A null proxy with no
    /// parameter object returns and leaves *nativeObj untouched, so the caller's earlier value
    /// survives. AllowNull writes null. Any other option throws, using the argument name
    /// taken from the parameter object.
    /// </summary>
    internal static unsafe void ToNativeGeometryObject(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            // The exception carries a function identifier, convParam's argument name and
            // convParam's own ToString text, so the report names the argument that was being
            // converted when the null was found.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h",
                                                                   115,
                                                                   "APIGNodeProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsGNode();
    }



    /// <summary>
    /// Returns h exactly as passed, so a caller can use the result in place of the collection
    /// pointer it supplied; the second pointer has no effect on the result.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FriendOfDimInfoCollection* ReturnDimInfoCollection(FriendOfDimInfoCollection* h,FriendOfDimInfoCollection* A_0) {
        return h;
    }




    /// <summary>
    /// Asks the proxy for its generic element pointer and casts it to IndependentTag*. The cast
    /// does not check the element's kind, so the proxy is expected to wrap an independent tag.
    /// </summary>
    internal static unsafe void IndependentTagToNative(Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj, IndependentTag* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            // Reached only when managedObj is null and convParam is non-null with an option other
            // than AllowNull; *nativeObj is not written on this path.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIIndependentTagProxyTypeConverter.h",
                                                                   76,
                                                                   "APIIndependentTagProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = (IndependentTag*)managedObj.getNativeObjectAsElement();
    }




    /// <summary>
    /// Writes eight zero bytes at h through a long pointer, whatever the declared size of
    /// LayoutHandle, and returns the same pointer so the call can be chained or used as an
    /// initializer result. h must point to at least eight writable bytes.
    /// </summary>
    internal static unsafe LayoutHandle* NullifyLayoutHandle(LayoutHandle* h) {
        *(long*)h = 0L;
        return h;
    }




    /// <summary>
    /// Same pattern as the layout handle: the first eight bytes of the CurveHandle become zero and
    /// h comes back unchanged, so the returned pointer equals the argument.
    /// </summary>
    internal static unsafe CurveHandle* NullifyStyleHandle(CurveHandle* h) {
        *(long*)h = 0L;
        return h;
    }




    /// <summary>
    /// Zeroes the first eight bytes of the brush handle and hands back h, leaving any bytes past
    /// the first eight as they were.
    /// </summary>
    internal static unsafe BrushHandle* NullifyBrushHandle(BrushHandle* h) {
        *(long*)h = 0L;
        return h;
    }




    /// <summary>
    /// Converts a rebar cover type proxy by asking it for its CoverType pointer, under the same
    /// null handling as the other ToNative converters here.
    /// </summary>
    internal static unsafe void CoverTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy managedObj, CoverType* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            // The exception names the cover type converter, so a failure here can be told apart
            // from the other converters by its function identifier.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APICoverTypeProxyTypeConverter.h",
                                                                   76,
                                                                   "APICoverTypeProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsCoverType();
    }


    /// <summary>
    /// Wraps an existing CoverType pointer in a new proxy and returns it as object. The owned flag
    /// is passed straight to the proxy constructor; MarshalAs U1 makes the flag travel as a single
    /// byte when the method is reached from native code.
    /// </summary>
    internal static unsafe object RebarCoverTypeProxy_CoverType_Creator(CoverType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Factory for end treatment types, following the same shape as the cover type factory: one new
    /// proxy per call, ownership decided by the caller's flag.
    /// </summary>
    internal static unsafe object EndTreatmentTypeProxy_EndTreatmentType_Creator(EndTreatmentType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.EndTreatmentTypeProxy(pNativeObj, owned);
    }




    /// <summary>
    /// Curve loops take the same route as the reinforcement types: a non-null proxy hands over its
    /// CurveLoop pointer, and a null one is handled by convParam.
    /// </summary>
    internal static unsafe void CurveLoopToNative(Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h",
                                                                   76,
                                                                   "APICurveLoopProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsCurveLoop();
    }




    /// <summary>
    /// Fabric area converter; the pointer written to *nativeObj comes from the proxy's own getter,
    /// so the same native area is shared by the proxy and the caller.
    /// </summary>
    internal static unsafe void FabricAreaToNative(Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy managedObj, FabricArea* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIFabricAreaProxyTypeConverter.h",
                                                                   76,
                                                                   "APIFabricAreaProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsFabricArea();
    }




    /// <summary>
    /// Clears the first eight bytes of a FabricHandle2 and returns its address; calling it twice on
    /// the same handle has the same effect as calling it once.
    /// </summary>
    internal static unsafe FabricHandle2* NullifyFabricHandle(FabricHandle2* h) {
        *(long*)h = 0L;
        return h;
    }


    /// <summary>
    /// Each call builds a new FabricAreaProxy, so two calls with the same pointer give two distinct
    /// proxy objects over one native area.
    /// </summary>
    internal static unsafe object FabricAreaProxy_FabricArea_Creator(FabricArea* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Factory for fabric area types; nothing is checked here, so a null pNativeObj goes straight
    /// to the proxy constructor.
    /// </summary>
    internal static unsafe object FabricAreaTypeProxy_FabricAreaType_Creator(FabricAreaType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricAreaTypeProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Wraps a fabric span symbol pointer, passing owned through unchanged.
    /// </summary>
    internal static unsafe object FabricReinSpanSymbolProxy_FabricReinSpanSymbol_Creator(FabricReinSpanSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricReinSpanSymbolProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Wraps a fabric rounding manager pointer in a new proxy, with ownership taken from the
    /// caller's flag.
    /// </summary>
    internal static unsafe object FabricRoundingManagerProxy_FabricRoundingManager_Creator(FabricRoundingManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricRoundingManagerProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Wraps a fabric sheet pointer; like the other factories it returns object, so callers cast
    /// the result back to the proxy type.
    /// </summary>
    internal static unsafe object FabricSheetProxy_FabricSheet_Creator(FabricSheet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricSheetProxy(pNativeObj, owned);
    }




    /// <summary>
    /// Shared ToNative null rules. A AllowNull option is the only way to get null written
    /// out.
    /// </summary>
    internal static unsafe void FabricWireItemToNative(Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy managedObj, FabricWireItem* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            // Fabric wire items use the same exception shape as the other converters, tagged with
            // the wire item converter's function identifier.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIFabricWireItemProxyTypeConverter.h",
                                                                   76,
                                                                   "APIFabricWireItemProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsFabricWireItem();
    }




    /// <summary>
    /// Zeroes the first eight bytes of a fabric sheet handle and returns h, matching the other
    /// Nullify helpers.
    /// </summary>
    internal static unsafe FabricSheetHandle* NullifyFabricSheetHandle(FabricSheetHandle* h)
    {
        *(long*)h = 0L;
        return h;
    }


    /// <summary>
    /// Factory for fabric sheet types, forwarding the pointer and ownership flag to the proxy
    /// constructor.
    /// </summary>
    internal static unsafe object FabricSheetTypeProxy_FabricSheetType_Creator(FabricSheetType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricSheetTypeProxy(pNativeObj, owned);
    }



    /// <summary>
    /// The flag word decides what happens after DestroyFabricWireItem runs on the item, and DestroyFabricWireItem always runs first.
    /// Bit 1 clear: nothing is freed. Bit 1 set and bit 4 clear: lkq is called. Bit 1 and bit 4
    /// both set: delete is called with a size of 64 bytes. For example, A_0 = 5 takes the delete
    /// branch and A_0 = 1 takes lkq.
    /// </summary>
    internal static unsafe void* ReleaseFabricWireItem(FabricWireItem* h, uint A_0)
    {
        DestroyFabricWireItem(h);
        // Only the bits with values 1 and 4 are tested; bits such as 2 or 8 change nothing, so A_0
        // = 9 behaves like A_0 = 1.
        if ((A_0 & 1) != 0)
        {
            if ((A_0 & 4) == 0)
            {
                // Also reached for A_0 = 3, since bit 2 is ignored and bit 4 is clear.
                lkq(h);
            }
            else
            {

                delete(h, 64UL);
            }

        }
        // The address is returned on every path, whether or not anything was freed, so callers get
        // back the pointer they passed in.
        return h;
    }



    /// <summary>
    /// Wraps a fabric wire item pointer in a new proxy, with ownership given by the caller.
    /// </summary>
    internal static unsafe object FabricWireItemProxy_FabricWireItem_Creator(FabricWireItem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Factory for fabric wire types, the same single-step wrap as the other Creator methods.
    /// </summary>
    internal static unsafe object FabricWireTypeProxy_FabricWireType_Creator(FabricWireType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.FabricWireTypeProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Reads a RebarSpliceGeometry pointer stored in the first pointer-sized field of nativeObj. A
    /// null stored pointer yields a null proxy and leaves the slot alone.
    /// </summary>
    internal static unsafe void FromNativeRebarSpliceGeometry(NativeLongSlot115* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj)
    {
        if (*(RebarSpliceGeometry**)(nativeObj) == null)
        {
            managedObj = null;
        }
        else
        {
            // The pointer is copied into n before the slot is cleared, so the proxy still receives
            // it after the slot reads null.
            RebarSpliceGeometry* n = *(RebarSpliceGeometry**)(nativeObj);
            *(RebarSpliceGeometry**)(nativeObj) = null;
            // After this call the native pointer is held only by the new proxy; a second call on
            // the same slot finds null and returns a null proxy. The one-argument constructor is
            // used, so no ownership flag is passed here.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy(n);
        }
    }




    /// <summary>
    /// Splice geometry converter; it reads the pointer back from the proxy without clearing
    /// anything, unlike the FromNative direction, which empties its slot.
    /// </summary>
    internal static unsafe void RebarSpliceGeometryToNative(Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj, RebarSpliceGeometry* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceGeometryProxyTypeConverter.h",
                                                                   80,
                                                                   "APIRebarSpliceGeometryProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarSpliceGeometry();
    }




    /// <summary>
    /// Splice options follow the common ToNative null rules; a non-null proxy supplies its
    /// RebarSpliceOptions pointer.
    /// </summary>
    internal static unsafe void RebarSpliceOptionsToNative(Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj, RebarSpliceOptions* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceOptionsProxyTypeConverter.h",
                                                                   80,
                                                                   "APIRebarSpliceOptionsProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarSpliceOptions();
    }




    /// <summary>
    /// Reinterprets the splice handle as an AliHandle pointer and passes it to ixb; nothing is
    /// returned and h is not zeroed afterwards.
    /// </summary>
    internal static unsafe void ReleaseSpliceHandle(StandardLib.SpliceHandleBase* h)
    {
        ixb((StandardLib.AliHandle*)h);
    }



    /// <summary>
    /// Zeroes the first eight bytes of a MapHandle and returns the same address.
    /// </summary>
    internal static unsafe MapHandle* NullifySpliceHandle(MapHandle* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Calls the splice server bridge creator once per call; the result of create is not kept.
    /// </summary>
    internal static void CreateRebarSpliceBridge()
    {
        Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerBridgeCreator.create();
    }




    /// <summary>
    /// Runs the same creator as CreateRebarSpliceBridge, then returns h unchanged, so it can stand
    /// where an initializer must return the object it set up.
    /// </summary>
    internal static unsafe c.IRebarSpliceServerBridgeCreatorConstructor* InitRebarSpliceBridge(c.IRebarSpliceServerBridgeCreatorConstructor* h) {
        Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerBridgeCreator.create();
        return h;
    }




    /// <summary>
    /// Zeroes the first eight bytes of a CurveHandle2 and returns h.
    /// </summary>
    internal static unsafe CurveHandle2* NullifyCurveHandle(CurveHandle2* h) {
        *(long*)h = 0L;
        return h;
    }




    /// <summary>
    /// Zeroes the first pointer-sized slot of the given block and returns it, so a later reader of
    /// that slot sees null.
    /// </summary>
    internal static unsafe NativeLongSlot116* NullifyPanelHandle(NativeLongSlot116* h) {
        *(long*)h = 0L;
        return h;
    }



    /// <summary>
    /// Zeroes the first eight bytes of a group handle and returns it unchanged.
    /// </summary>
    internal static unsafe GroupHandle* NullifyGroupHandle(GroupHandle* h) {
        *(long*)h = 0L;
        return h;
    }




    /// <summary>
    /// Builds a non-owning view: the proxy is created with owned set to false and nativeObj itself
    /// is not changed, unlike the slot-based FromNative methods that clear their source.
    /// </summary>
    internal static unsafe void FromNativeRebarCurvesData(RebarCurvesData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Passing false leaves the native curves data with whoever supplied nativeObj, so it
            // must outlive the proxy.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy(nativeObj, false);
        }
    }




    /// <summary>
    /// Curves data converter; the proxy's getter returns its native pointer, which is written to
    /// *nativeObj when the proxy is non-null.
    /// </summary>
    internal static unsafe void RebarCurvesDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj, RebarCurvesData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarCurvesDataProxyTypeConverter.h",
                                                                   72,
                                                                   "APIRebarCurvesDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarCurvesData();
    }




    /// <summary>
    /// A null native pointer gives a null proxy; otherwise a non-owning proxy is made, so the
    /// handle name data stays with the caller.
    /// </summary>
    internal static unsafe void FromNativeRebarHandleName(RebarHandleNameData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy(nativeObj, false);
        }
    }




    /// <summary>
    /// Converts handle name data back to its native pointer under the shared null rules.
    /// </summary>
    internal static unsafe void RebarHandleNameToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj, RebarHandleNameData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandleNameDataProxyTypeConverter.h",
                                                                   72,
                                                                   "APIRebarHandleNameDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandleNameData();
    }




    /// <summary>
    /// Same non-owning wrap as the other handle data readers: owned is false and the caller keeps
    /// the native position data.
    /// </summary>
    internal static unsafe void FromNativeHandlePosition(RebarHandlePositionData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy(nativeObj, false);
        }
    }




    /// <summary>
    /// Handle position data converter; for a non-null proxy, *nativeObj gets the proxy's own
    /// pointer.
    /// </summary>
    internal static unsafe void HandlePositionToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj, RebarHandlePositionData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlePositionDataProxyTypeConverter.h",
                                                                   72,
                                                                   "APIRebarHandlePositionDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlePositionData();
    }




    /// <summary>
    /// Wraps a handles data pointer without taking ownership; a null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void FromNativeHandles(RebarHandlesData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy(nativeObj, false);
        }
    }




    /// <summary>
    /// Converts handles data back to native, writing the proxy's pointer when one is given.
    /// </summary>
    internal static unsafe void HandlesToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj, RebarHandlesData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlesDataProxyTypeConverter.h",
                                                                   72,
                                                                   "APIRebarHandlesDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlesData();
    }




    /// <summary>
    /// Trim and extend data are read the same way as the handle data: a non-owning proxy, or null
    /// for a null pointer.
    /// </summary>
    internal static unsafe void FromNativeTrimExtend(RebarTrimExtendData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy(nativeObj, false);
        }
    }




    /// <summary>
    /// Trim and extend data converter under the shared null rules.
    /// </summary>
    internal static unsafe void TrimExtendToNative(Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj, RebarTrimExtendData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarTrimExtendDataProxyTypeConverter.h",
                                                                   72,
                                                                   "APIRebarTrimExtendDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarTrimExtendData();
    }
    /// <summary>
    /// Calls the update server bridge creator once per call, with no return value.
    /// </summary>
    internal static void CreateRebarUpdateBridge()
    {
        Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
    }




    /// <summary>
    /// Same creator as CreateRebarUpdateBridge, followed by returning h unchanged for use as an
    /// initializer result.
    /// </summary>
    internal static unsafe c.IRebarUpdateServerBridgeCreatorConstructor* InitRebarUpdateBridge(c.IRebarUpdateServerBridgeCreatorConstructor* h) {
        Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
        return h;
    }



    /// <summary>
    /// Wraps a path span symbol pointer with the caller's ownership flag.
    /// </summary>
    internal static unsafe object PathReinSpanSymbolProxy_PathReinSpanSymbol_Creator(PathReinSpanSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy(pNativeObj, owned);
    }




    /// <summary>
    /// Path reinforcement converter; a non-null proxy supplies its PathReinforcement pointer.
    /// </summary>
    internal static unsafe void PathReinforcementToNative(Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy managedObj, PathReinforcement* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIPathReinforcementProxyTypeConverter.h",
                                                                   76,
                                                                   "APIPathReinforcementProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsPathReinforcement();
    }


    /// <summary>
    /// Builds one new path reinforcement proxy per call; ownership comes from the flag.
    /// </summary>
    internal static unsafe object PathReinforcementProxy_PathReinforcement_Creator(PathReinforcement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy(pNativeObj, owned);
    }



    /// <summary>
    /// Factory for path reinforcement types, forwarding pointer and flag.
    /// </summary>
    internal static unsafe object PathReinforcementTypeProxy_PathReinforcementType_Creator(PathReinforcementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy(pNativeObj, owned);
    }




    /// <summary>
    /// Bar type converter, with the same three-way outcome for a null proxy as the other
    /// converters.
    /// </summary>
    internal static unsafe void RebarBarTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy managedObj, RebarBarType* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBarTypeProxyTypeConverter.h",
                                                                   76,
                                                                   "APIRebarBarTypeProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBarType();
    }


    /// <summary>
    /// Wraps a bar type pointer; the owned flag tells the proxy whether the native object belongs
    /// to it.
    /// </summary>
    internal static unsafe object RebarBarTypeProxy_RebarBarType_Creator(RebarBarType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy(pNativeObj, owned);
    }




    /// <summary>
    /// Hook type converter; a non-null proxy writes its RebarHookType pointer to *nativeObj.
    /// </summary>
    internal static unsafe void RebarHookTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy managedObj, RebarHookType* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHookTypeProxyTypeConverter.h",
                                                                   76,
                                                                   "APIRebarHookTypeProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHookType();
    }




    /// <summary>
    /// Bend data converter following the shared null rules; its function identifier differs from
    /// the type converters above.
    /// </summary>
    internal static unsafe void RebarBendDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBendDataProxy managedObj, RebarBendData* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBendDataProxyTypeConverter.h",
                                                                   67,
                                                                   "APIRebarBendDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBendData();
    }




    /// <summary>
    /// Takes a ReferenceProxy and writes the pointer from its const-pick getter. It differs from
    /// PickToNative only in that getter and in the function identifier used when it throws.
    /// </summary>
    internal static unsafe void ConstPickToNative(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h",
                                                                   72,
                                                                   "APIPickProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsConstPick();
    }




    /// <summary>
    /// The non-const counterpart of ConstPickToNative: same proxy type and output slot, but the
    /// pointer comes from getNativeObjectAsPick.
    /// </summary>
    internal static unsafe void PickToNative(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h",
                                                                   91,
                                                                   "APIPickProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }




    /// <summary>
    /// Bending detail type converter; a non-null proxy supplies its RebarBendingDetailType pointer.
    /// </summary>
    internal static unsafe void RebarBendingDetailTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy managedObj, RebarBendingDetailType* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBendingDetailTypeProxyTypeConverter.h",
                                                                   76,
                                                                   "APIRebarBendingDetailTypeProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBendingDetailType();
    }




    /// <summary>
    /// Zeroes the first eight bytes of a detail handle and returns the same address.
    /// </summary>
    internal static unsafe DetailHandle* NullifyDetailHandle(DetailHandle* h) {
        *(long*)h = 0L;
        return h;
    }


    /// <summary>
    /// Wraps a bending detail type pointer in a new proxy, passing owned through.
    /// </summary>
    internal static unsafe object RebarBendingDetailTypeProxy_RebarBendingDetailType_Creator(RebarBendingDetailType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Takes the constrained handle pointer out of the slot at nativeObj. A null slot gives a null
    /// proxy and leaves the slot as it was.
    /// </summary>
    internal static unsafe void FromNativeConstrainedHandle(NativeLongSlot060* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj)
    {
        if (*(RebarConstrainedHandle**)(nativeObj) == null)
        {
            managedObj = null;
        }
        else
        {
            // Read first, then clear, so the slot is null once the proxy exists and a repeat call
            // yields null.
            RebarConstrainedHandle* n = *(RebarConstrainedHandle**)(nativeObj);
            *(RebarConstrainedHandle**)(nativeObj) = null;
            // Unlike the handle data readers, this proxy is created with owned set to true, so the
            // native handle taken from the slot now belongs to the proxy.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy(n, true);
        }
    }




    /// <summary>
    /// Constrained handle converter; the pointer from the proxy's getter is written to *nativeObj,
    /// and the proxy keeps its own reference to it.
    /// </summary>
    internal static unsafe void ConstrainedHandleToNative(Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj, RebarConstrainedHandle* *nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstrainedHandleProxyTypeConverter.h",
                                                                   67,
                                                                   "APIRebarConstrainedHandleProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString()
                );
        }
        *nativeObj = managedObj.getNativeObjectAsRebarConstrainedHandle();
    }
}
