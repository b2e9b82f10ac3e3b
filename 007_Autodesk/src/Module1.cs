internal partial class Module1
{
    internal static unsafe ld* GetNodeAllocator(std.ky* h) => (ld*)h;

    internal static unsafe ld* InitNodeAllocator(ld* h, ld* _Al) => h;

    internal static unsafe ld* GetNodeAllocatorFromRecord(std.Record118* h) => (ld*)h;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ld* ForwardLdPointer(ld* h, ld* A_0) => h;

    internal static unsafe std.rx* SelectNodeBase(std.ky* h, std.rx* n) => n;

    internal static unsafe std.rx* GetNodeBase(std.ky* h) => (std.rx*)h;

    internal static unsafe std.rx* GetNodeBaseFromRecord(std.Record108* h) => (std.rx*)h;

    /// <summary>
    /// Reads the old value before writing, so the caller gets back what was there. If both
    /// arguments point to the same slot, the slot keeps its value and that value is returned.
    /// </summary>
    internal static unsafe std.lo* ExchangeNodePointer(std.lo** _Val, std.lo** _New_val)
    {
        // Must come before the store below, or the previous value would be lost.
        std.lo* _Result = *_Val;
        *_Val = *_New_val;
        return _Result;
    }

    internal static unsafe void DestroyNodePointer(std.lo** _Obj)
    {
    }

    internal static unsafe ld* ForwardAllocator(ld* _Arg) => _Arg;

    internal static unsafe std.lc* GetListCore(std.ky* h) => (std.lc*)h;

    internal static unsafe ElementId* ForwardElementId(ElementId* _Val) => _Val;

    internal static unsafe void DestroyElementId(ld* _Al, ElementId* _Ptr)
    {
    }

    internal static unsafe std.rx* ForwardNodeBase(std.rx* _Arg) => _Arg;

    /// <summary>
    /// Copies the pointer value stored at h into the slot. The node it points to is not copied or
    /// touched.
    /// </summary>
    internal static unsafe void ConstructNodePointer(std.lo** _Obj, std.lo** h)
    {
        *_Obj = *h;
    }

    internal static unsafe std.lc* ForwardListCore(std.lc* _Val) => _Val;

    internal static unsafe void DestroyElementIdAt(ld* h, ElementId* p)
    {
    }

    /// <summary>
    /// The first eight bytes of h are read as the starting node pointer handed to
    /// InsertElementIdNode. h itself is reinterpreted as the allocator argument, so both come from
    /// the same address.
    /// </summary>
    internal static unsafe std.lo* InsertElementId(std.ky* h, ElementId* _Val) => InsertElementIdNode((ld*)h, *(std.lo**)h, _Val);

    internal static unsafe std.lo** ForwardNodePointerValue(std.lo** _Val) => _Val;

    internal static unsafe std.lo** ForwardNodePointer(std.lo** _Arg) => _Arg;

    internal static unsafe void OrphanNode(std.lc* h, std.lo* _Ptr)
    {
    }

    /// <summary>
    /// Does the same as InsertElementId: the head pointer from the first field of h goes to
    /// InsertElementIdNode along with the value n.
    /// </summary>
    internal static unsafe std.lo* EmplaceElementId(std.ky* h, ElementId* n) => InsertElementIdNode((ld*)h, *(std.lo**)h, n);

    internal static unsafe ElementId* MoveElementId(ElementId* _Arg) => _Arg;

    /// <summary>
    /// Works like ExchangeNodePointer, but the replacement comes from an untyped slot and is cast
    /// to the node pointer type when stored.
    /// </summary>
    internal static unsafe std.lo* ExchangeNodePointerWithVoid(std.lo** _Val, void** _New_val)
    {
        std.lo* _Result = *_Val;
        *_Val = (std.lo*)*_New_val;
        return _Result;
    }

    internal static unsafe void CopyNodePointer(std.lo** _Obj, std.lo** h)
    {
        *_Obj = *h;
    }

    internal static unsafe std.lo** MoveNodePointer(std.lo** _Arg) => _Arg;

    internal static unsafe void delete(void* A_0, void* A_1, v.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement form: no memory is allocated and the size is ignored. The caller's address comes
    /// back unchanged, so the object is built in storage the caller already owns. The delete
    /// overload with the same tag type does nothing, which matches this.
    /// </summary>
    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, v.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, q.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, q.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ay.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ay.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, bn.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, z.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, z.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Gives null when pObject is null or when IsOfRuntimeClass rejects Text3dElemRuntimeClass().
    /// Otherwise the same address is reinterpreted, with no pointer adjustment. The null test comes
    /// first, so IsOfRuntimeClass is never given a null object.
    /// </summary>
    internal static unsafe Text3dElem* CastToText3dElem(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, Text3dElemRuntimeClass())) ? ((Text3dElem*)null) : ((Text3dElem*)pObject);

    internal static unsafe ARuntimeClass* GetText3dElemClass() => Text3dElemRuntimeClass();

    internal static unsafe void delete(void* A_0, void* A_1, ax.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Same pattern as CastToText3dElem, checked against SpotElevationRuntimeClass().
    /// </summary>
    internal static unsafe SpotElevation* CastToSpotElevation(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, SpotElevationRuntimeClass())) ? ((SpotElevation*)null) : ((SpotElevation*)pObject);

    internal static unsafe ARuntimeClass* GetSpotElevationClass() => SpotElevationRuntimeClass();

    internal static unsafe void delete(void* A_0, void* A_1, bf.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bf.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// The handle is reinterpreted as a ProxyLink at the same address and passed to
    /// DestroyProxyLink. The handle's storage is not freed here.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkHandle(ProxyLinkHandle* h) => DestroyProxyLink((ProxyLink*)h);

    internal static unsafe void DestroyNativeBlock16(Native.NativeBlock16* h)
    {
    }

    internal static unsafe void MoveElements(void* toObj, void* fromObj, ulong count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed003)
    {
        // Each element is taken to be 48 bytes, so count 3 moves 144 bytes. memmove handles
        // overlapping source and destination ranges. The byte count is count * 48 with no overflow
        // check.
        memmove(toObj, fromObj, count * 48ul);
    }

    internal static unsafe void DestroyRecord068(Native.Record068* h)
    {
    }

    internal static unsafe void* DeleteGRepHolder(GRepHolder* h, uint A_0)
    {
        // The destructor runs before any freeing, so the object is torn down while its memory is
        // still valid.
        DestructGRepHolder(h);
        // Bit 0 of the flags decides whether the 48-byte block is also released. With A_0 = 0 only
        // the destructor runs, and the caller keeps the memory.
        if ((A_0 & 1u) != 0)
        {
            delete(h, 48ul);
        }

        // The original address is returned whether or not it was freed.
        return h;
    }

    internal static unsafe void delete(void* A_0, void* A_1, ao.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ao.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, av.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, av.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ab.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ab.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, am.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bg.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, az.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bo.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, bm.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bm.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, bk.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bk.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ak.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ak.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, aa.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void PointLocationOnCurveToNative(Autodesk.Revit.Proxy.DB.PointLocationOnCurveProxy managedObj, PointLocationOnCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy has three outcomes: with no convParam the method returns and leaves
        // *nativeObj as it was; AllowNull writes null; any other option throws.
        if (managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }

            // The exception carries convParam.ArgName and convParam's string form, so the message
            // names the argument that was null.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIPointLocationOnCurveProxyTypeConverter.h", 76, "APIPointLocationOnCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsPointLocationOnCurve();
    }

    internal static unsafe void* DeleteSketchPlane(SketchPlane* h, uint A_0)
    {
        // qzh runs on every call, before the flags are checked.
        qzh(h);
        // Bit 0 chooses whether memory handling follows. Inside that branch, bit 2 picks the path:
        // with bit 2 clear, qyt is called; with bit 2 set, a 264-byte delete is used. For example,
        // A_0 = 5 (bits 0 and 2) takes the delete path, and A_0 = 1 calls qyt.
        if ((A_0 & 1u) != 0)
        {
            if ((A_0 & 4u) == 0)
            {
                qyt(h);
            }
            else
            {
                delete(h, 264ul);
            }
        }

        return h;
    }

    internal static unsafe PointRelativeToPointData* ReleasePointRelativeToPointData(NativeBlock136* h)
    {
        // Takes the pointer and then zeroes the slot, so the holder no longer refers to the object
        // and ownership passes to the caller. After this, HasPointRelativeToPointData returns
        // false for the same holder.
        PointRelativeToPointData* p = *(PointRelativeToPointData**)h;
        *(long*)h = 0L;
        return p;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPointRelativeToPointData(NativeBlock136* h) => 0L != (long)(*(PointRelativeToPointData**)h);

    /// <summary>
    /// Stores p without checking or releasing any pointer already held, so calling this on a live
    /// holder overwrites that pointer.
    /// </summary>
    internal static unsafe NativeBlock136* InitPointRelativeToPointDataHolder(NativeBlock136* h, PointRelativeToPointData* p)
    {
        *(PointRelativeToPointData**)h = p;
        return h;
    }

    internal static unsafe void ResetSketchPlaneHolder(aui* h)
    {
        // For a non-null pointer, qzh runs and then qyt, in the same order DeleteSketchPlane uses
        // on its qyt path. An empty holder skips both calls.
        SketchPlane* pObject = *(SketchPlane**)h;
        if (pObject != null)
        {
            qzh(pObject);
            qyt(pObject);
        }

        *(long*)h = 0;
    }

    internal static unsafe aui* InitSketchPlaneHolder(aui* h, SketchPlane* p)
    {
        *(SketchPlane**)h = p;
        return h;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPlaneRef(NativeBlock127* h) => 0L != (long)(*(PlaneRef**)h);

    internal static unsafe PlaneRef* GetPlaneRef(NativeBlock127* h) => *(PlaneRef**)h;

    internal static unsafe NativeBlock127* InitPlaneRefHolder(NativeBlock127* h, PlaneRef* p)
    {
        *(PlaneRef**)h = p;
        return h;
    }

    /// <summary>
    /// Elements are 40 bytes apart from the array pointer stored at the start of h. For example, n
    /// = 3 gives an address 120 bytes past the first element. No bounds check is made, and a
    /// negative n reaches backwards.
    /// </summary>
    internal static unsafe ElemPick* GetElemPickAt(hv* h, int n) => (ElemPick*)((byte*)*(ElemPick**)h + n * 40L);

    internal static unsafe ElemPick* GetElemPickData(hv* h) => *(ElemPick**)h;

    /// <summary>
    /// Tears down the ProxyLink stored at h. When bit 0 of A_0 is set, the 8-byte holder itself is
    /// then freed. The address is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteProxyLinkHolder(atm* h, uint A_0)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8ul);
        }

        return h;
    }

    internal static unsafe void DestroyProxyLinkHolder(atm* h) => DestroyProxyLink((ProxyLink*)h);

    /// <summary>
    /// Null for a null input or a class mismatch with SketchPlaneRuntimeClass(); otherwise the same
    /// address. DynamicCastToSketchPlane applies the identical test.
    /// </summary>
    internal static unsafe SketchPlane* CastToSketchPlane(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, SketchPlaneRuntimeClass())) ? ((SketchPlane*)null) : ((SketchPlane*)pObject);

    /// <summary>
    /// Passes the proxy on to ManagedToNativeUV unchanged. Null handling and the option in
    /// convParam are left to that routine.
    /// </summary>
    internal static unsafe void UVProxyToNative(ref Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeUV(managedObj, nativeObj, convParam);
    }

    internal static unsafe SketchPlane* DynamicCastToSketchPlane(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, SketchPlaneRuntimeClass())) ? ((SketchPlane*)null) : ((SketchPlane*)pObject);

    internal static unsafe CurveElem* CastToCurveElem(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, CurveElemRuntimeClass())) ? ((CurveElem*)null) : ((CurveElem*)pObject);

    internal static unsafe GCurve* CastToGCurve(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, GCurveRuntimeClass())) ? ((GCurve*)null) : ((GCurve*)pObject);

    internal static unsafe Edge* CastToEdge(AObject* pObject) => (pObject == null || !IsOfRuntimeClass(pObject, EdgeRuntimeClass())) ? ((Edge*)null) : ((Edge*)pObject);

    internal static unsafe ARuntimeClass* GetSketchPlaneClass() => SketchPlaneRuntimeClass();

    /// <summary>
    /// The tag parameter only selects this overload; the conversion is the same ManagedToNativeUV
    /// call.
    /// </summary>
    internal static unsafe void UVProxyToNativeWithTag(Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_uv __unnamed003)
    {
        ManagedToNativeUV(managedObj, nativeObj, convParam);
    }

    internal static unsafe ARuntimeClass* GetCurveElemClass() => CurveElemRuntimeClass();

    internal static unsafe ARuntimeClass* GetGCurveClass() => GCurveRuntimeClass();

    internal static unsafe ARuntimeClass* GetEdgeClass() => EdgeRuntimeClass();

    /// <summary>
    /// Negative inputs are flipped by subtracting from 0.0, so -2.5 gives 2.5. -0.0 passes the 0.0
    /// &lt;= dd test and comes back as -0.0. NaN fails the test and gives 0.0 - NaN, which is NaN.
    /// </summary>
    internal static double constexpr_abs(double dd) => 0.0 <= dd ? dd : (0.0 - dd);

    internal static unsafe void delete(void* A_0, void* A_1, y.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, y.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, aj.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, aj.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ap.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ap.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, bh.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, bh.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) => _Where;

    internal static unsafe void delete(void* A_0, void* A_1, ai.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, ai.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// The eight-byte field is zeroed before the assignment, so AssignNativeString starts from a
    /// cleared pointer rather than whatever the memory held.
    /// </summary>
    internal static unsafe AString* ConstructAString(AString* h, string pString)
    {
        *(long*)h = 0L;
        AssignNativeString((ATL.ayh*)h, pString);
        return h;
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager() => AfxGetStringManager();

    internal static unsafe void FreeMemory(void* p) => delete(p);

    internal static unsafe void* AllocateMemory(ulong nSize) => @new(nSize);

    internal static unsafe void* AllocatePlacementStorage(ulong __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Values of 0 or less are returned unchanged. Positive codes keep their low 16 bits and gain
    /// the 0x80070000 prefix, so x = 5 gives 0x80070005, a negative int. Only the low 16 bits
    /// survive, so 0x10005 also maps to 0x80070005.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) => (0 >= (int)x) ? (int)x : (int)((x & 65535) | 0x80070000);

    internal static void ThrowHResult(int hr)
    {
        // One specific HRESULT is sent to AfxThrowMemoryException; every other value goes to
        // AfxThrowOleException with hr.
        if (-2147024882 == hr)
        {
            AfxThrowMemoryException();
        }

        AfxThrowOleException(hr);
    }

    internal static unsafe void ConstructCriticalSection(ATL.CComCriticalSection* h)
    {
    }

    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection* h)
    {
        int n = 0;
        // InitializeCriticalSectionEx is called with no spin count and no flags. A zero return
        // means failure.
        if (0 == InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)h, 0u, 0u))
        {
            uint num = GetLastError();
            // Applies the same mapping as HRESULT_FROM_WIN32 to GetLastError, so a positive Win32
            // code becomes a negative HRESULT. Success leaves n at 0.
            n = (0 >= (int)num) ? ((int)num) : ((int)((num & 65535) | 0x80070000));
        }

        return n;
    }

    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* h)
    {
        // The critical section must have been set up by InitCriticalSection first. The result is 0
        // in every case, because DeleteCriticalSection reports nothing back.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
        return 0;
    }

    internal static unsafe char* CopyBstr(ATL.CComBSTR* h)
    {
        // A null BSTR is copied as null, with no allocation.
        char* num = *(char**)h;
        if (num == null)
        {
            return null;
        }

        // The copy uses the byte length rather than scanning for a terminator, so embedded null
        // characters and odd byte counts survive.
        uint num2 = SysStringByteLen(num);
        return SysAllocStringByteLen((sbyte*)num, num2);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* h) => (0L == *(long*)h);

    /// <summary>
    /// Returns VariantCopy's HRESULT directly, so callers must check it for failure.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* h, tagVARIANT* pSrc) => VariantCopy((tagVARIANT*)h, pSrc);

    internal static unsafe void InitNilStringData(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
    {
        *(ATL.IAtlStringMgr**)h = pMgr;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
    {
        *h = *span;
        return h;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* h, CDumpContext* dcSrc) => h;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* n, ATL.CHandle* h)
    {
        // The handle is read first, then the source is cleared, then the destination is written.
        // If n and h are the same object, the final write puts the handle back, so moving an
        // object onto itself keeps it.
        void* handle = *(void**)h;
        *(long*)h = 0L;
        *(void**)n = handle;
        return n;
    }

    /// <summary>
    /// Overwrites the stored handle without closing or releasing any handle already there.
    /// </summary>
    internal static unsafe void AttachHandle(ATL.CHandle* n, void* h) => *(void**)n = h;

    internal static unsafe void* DetachHandle(ATL.CHandle* h)
    {
        // Returns the handle and leaves the wrapper holding zero, so the caller now owns the
        // handle.
        void* result = *(void**)h;
        *(long*)h = 0L;
        return result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* h) => h;

    internal static unsafe void RegisterAtExit()
    {
        // Registers OnModuleExit with _atexit_m, passing it as an unmanaged function pointer.
        _atexit_m((delegate*<void>)(&OnModuleExit));
    }

    internal static unsafe ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* h) => (ATL.IAtlStringMgr*)h;

    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* ConstructStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
    {
        // mkr runs during construction; InitStringManager makes the same call without an object.
        mkr();
        return h;
    }

    internal static unsafe void* StringMgrStaticInitializerAsPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h) => h;

    internal static unsafe void InitStringManager()
    {
        mkr();
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* h)
    {
        __ExceptionPtrDestroy(h);
    }

    /// <summary>
    /// Upper bound of signed 64-bit lengths, long.MaxValue.
    /// </summary>
    internal static long MaxSignedLength() => long.MaxValue;

    internal static unsafe void* AllocateBytes(ulong _Bytes) => @new(_Bytes);

    internal static unsafe void CopyContainerBase(std._Container_base0* h, std._Container_base0* A_0)
    {
    }

    internal static unsafe void InitContainerBase(std._Container_base0* h, std._Fake_allocator* A_0)
    {
    }

    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* h, std._Iterator_base12* _Right)
    {
        *(long*)h = *(long*)_Right;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ReferenceCount* ResetReferenceCountValue(ReferenceCount* h, ReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe PrivateReferenceCount* ResetPrivateReferenceCount(PrivateReferenceCount* h, PrivateReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ThreadSafeReferenceCount* ResetReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    internal static unsafe ReferenceableClass.ProxyHolder* InitProxyHolder(ReferenceableClass.ProxyHolder* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Stores ptr in the proxy's first field; the ct argument only selects this overload.
    /// </summary>
    internal static unsafe void InitProxyObject(ProxyObject* h, ct __unnamed000, ReferenceableClass* ptr) => *(ReferenceableClass**)h = ptr;

    internal static unsafe void DestroyFieldLocation(FieldLocation* h)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFieldLocationValid(FieldLocation* h) => true;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bbi* AssignRecordCopy(bbi* h, bbi* A_0) => h;

    /// <summary>
    /// Fixed values: 16 from this method and 8 from GetSmallAlignment. The holder argument is not
    /// read.
    /// </summary>
    internal static unsafe ulong GetLargeAlignment(bbh* h) => 16ul;

    internal static unsafe ulong GetSmallAlignment(bbh* h) => 8ul;

    internal static unsafe void DestroyRecord105(std.Record105* h)
    {
    }

    internal static unsafe void DestroyRecord102(std.Record102* h)
    {
    }

    internal static unsafe void DestroyWideStringValue(std.bez* h)
    {
    }

    internal static unsafe void DestroyNarrowStringValue(std.mn* h)
    {
    }

    internal static unsafe std.bfh* GetWideStringAllocator(std.bax* h) => (std.bfh*)h;

    internal static unsafe void DestroyWideStringBuffer(std.bez._Bxty* h)
    {
    }

    internal static unsafe std.nm* GetNarrowStringAllocator(std.hl* h) => (std.nm*)h;

    internal static unsafe std.nm* GetNarrowStringAllocatorAlt(std.hl* h) => (std.nm*)h;

    internal static unsafe void DestroyNarrowStringBuffer(std.mn._Bxty* h)
    {
    }

    internal static unsafe std.nm* CopyNarrowAllocator(std.nm* h, std.nm* _Al) => h;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.nm* AssignNarrowAllocator(std.nm* h, std.nm* A_0) => h;

    internal static unsafe std.bfh* GetWideAllocatorFromRecord(std.Record105* h) => (std.bfh*)h;

    internal static unsafe std.bfh* GetWideStringAllocatorAlt(std.bax* h) => (std.bfh*)h;

    internal static unsafe void MoveWideStringProxy(std.bax* h, std.bax* _Right)
    {
    }

    internal static unsafe void ConstructWideStringValue(std.bez* h)
    {
    }

    internal static unsafe std.bfh* CopyWideAllocator(std.bfh* h, std.bfh* _Al) => h;

    internal static unsafe std.nm* GetNarrowAllocatorFromRecord(std.Record102* h) => (std.nm*)h;

    internal static unsafe std.nm* GetNarrowAllocatorFromRecordAlt(std.Record102* h) => (std.nm*)h;

    internal static unsafe void MoveNarrowStringProxy(std.hl* h, std.hl* _Right)
    {
    }

    internal static unsafe void ConstructNarrowStringValue(std.mn* h)
    {
    }

    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void AssignWideChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bfh* AssignWideAllocator(std.bfh* h, std.bfh* A_0) => h;

    /// <summary>
    /// Compares the two values as unsigned 64-bit numbers and returns a pointer to the larger one.
    /// On a tie it returns _Left.
    /// </summary>
    internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right) => ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right)) ? _Left : _Right;

    internal static unsafe std.bfh* GetWideAllocatorFromRecordAlt(std.Record105* h) => (std.bfh*)h;

    internal static unsafe void ReleaseAtlData(ATL.bem* h)
    {
        mnr(h);
    }

    /// <summary>
    /// nAlign must be a power of two for the mask to work. For example, n = 13 and nAlign = 8 give
    /// (13 + 7) &amp; ~7 = 16. An n already aligned, such as 16, stays at 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign) => (n + (int)nAlign - 1) & ~(((int)nAlign) - 1);

    /// <summary>
    /// Returns a pointer to the smaller value as unsigned. On a tie it also returns _Left.
    /// </summary>
    internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right) => ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left)) ? _Left : _Right;

    internal static unsafe std.bfh* ForwardWideAllocator(std.bfh* _Arg) => _Arg;

    internal static unsafe std.nm* ForwardNarrowAllocator(std.nm* _Arg) => _Arg;

    internal static unsafe void DestroyWidePointer(char** _Obj)
    {
    }

    internal static unsafe void ConstructWidePointer(char** _Obj, char** h)
    {
        *_Obj = *h;
    }

    internal static unsafe char* UnfancyWidePointer(char* _Ptr) => _Ptr;

    internal static unsafe void DestroyNarrowPointer(sbyte** _Obj)
    {
    }

    internal static unsafe void ConstructNarrowPointer(sbyte** _Obj, sbyte** h)
    {
        *_Obj = *h;
    }

    internal static unsafe sbyte* UnfancyNarrowPointer(sbyte* _Ptr) => _Ptr;

    internal static unsafe std.bez* AddressOfWideStringValue(std.bez* _Val) => _Val;

    internal static unsafe std.bez* ForwardWideStringValue(std.bez* _Val) => _Val;

    internal static unsafe std.mn* AddressOfNarrowStringValue(std.mn* _Val) => _Val;

    internal static unsafe std.mn* ForwardNarrowStringValue(std.mn* _Val) => _Val;

    /// <summary>
    /// Wide limit is 9223372036854775806, one less than the narrow string limit on the next line.
    /// </summary>
    internal static unsafe ulong WideStringMaxSize(std.bax* h) => 9223372036854775806ul;

    internal static unsafe ulong NarrowStringMaxSize(std.hl* h) => 9223372036854775807ul;

    internal static unsafe ulong WideAllocatorMaxSize(std.bfh* A_0) => 9223372036854775807ul;

    /// <summary>
    /// The narrow allocator reports ulong.MaxValue, higher than the narrow string limit above it.
    /// </summary>
    internal static unsafe ulong NarrowAllocatorMaxSize(std.nm* A_0) => ulong.MaxValue;

    internal static unsafe std.bfh* MoveWideAllocator(std.bfh* _Arg) => _Arg;

    /// <summary>
    /// The capacity is raised by one for the allocation and then restored. For example, a capacity
    /// of 15 allocates 16 wide characters (32 bytes), and *_Capacity reads 15 again afterwards.
    /// </summary>
    internal static unsafe char* AllocateWideForCapacity(std.bfh* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = (long)((ulong)(*(long*)_Capacity) + 1uL);
        ulong num = (ulong)(*(long*)_Capacity);
        char* result = AllocateWideChars(_Al, num);
        *(long*)_Capacity = (long)((ulong)(*(long*)_Capacity) - 1uL);
        return result;
    }

    internal static unsafe void AssignWidePointer(char** _Obj, char** h)
    {
        *_Obj = *h;
    }

    internal static unsafe std.nm* MoveNarrowAllocator(std.nm* _Arg) => _Arg;

    internal static unsafe sbyte* AllocateNarrowForCapacity(std.nm* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = (long)((ulong)(*(long*)_Capacity) + 1uL);
        ulong num = (ulong)(*(long*)_Capacity);
        // Same one-extra sizing as the wide version, with one byte per character: below 4096 bytes
        // uses @new, exactly 0 gives null, and 4096 or more goes to mrs. A capacity of 4095
        // becomes 4096 and so takes the mrs path.
        void* result = ((num < 4096) ? ((num != 0) ? @new(num) : null) : mrs(num));
        *(long*)_Capacity = (long)((ulong)(*(long*)_Capacity) - 1uL);
        return (sbyte*)result;
    }

    internal static unsafe void AssignNarrowPointer(sbyte** _Obj, sbyte** h)
    {
        *_Obj = *h;
    }

    internal static unsafe char** AddressOfWidePointer(char** _Val) => _Val;

    internal static unsafe char** ForwardWidePointer(char** _Arg) => _Arg;

    internal static unsafe sbyte** AddressOfNarrowPointer(sbyte** _Val) => _Val;

    internal static unsafe sbyte** ForwardNarrowPointer(sbyte** _Arg) => _Arg;

    internal static unsafe char* AllocateWideCount(std.bfh* _Al, ulong* _Count) => AllocateWideChars(_Al, (ulong)(*(long*)_Count));

    internal static unsafe char** MoveWidePointer(char** _Arg) => _Arg;

    internal static unsafe sbyte* AllocateNarrowCount(std.nm* _Al, ulong* _Count)
    {
        // No extra slot is added here: the stored count is the exact byte count passed to the
        // size-based choice between @new and mrs.
        ulong num = (ulong)(*(long*)_Count);
        return (sbyte*)((num < 4096) ? ((num != 0) ? @new(num) : null) : mrs(num));
    }

    internal static unsafe sbyte** MoveNarrowPointer(sbyte** _Arg) => _Arg;

    internal static unsafe char* AllocateWideChars(std.bfh* h, ulong _Count)
    {
        // Counts above long.MaxValue go to mlk before the doubling. Counts up to that limit double
        // without overflowing a ulong.
        if (_Count > 9223372036854775807L)
        {
            mlk();
        }

        // Two bytes per character: 3000 characters give 6000 bytes and go to mrs, while 100 give
        // 200 bytes and use @new. A count of 0 returns null.
        ulong num = _Count * 2;
        return (char*)((num < 4096) ? ((num != 0) ? @new(num) : null) : mrs(num));
    }

    internal static unsafe sbyte* AllocateNarrowChars(std.nm* h, ulong _Count) => (sbyte*)((_Count < 4096) ? ((_Count != 0) ? @new(_Count) : null) : mrs(_Count));

    internal static unsafe void* AllocateBlock(ulong _Bytes)
    {
        if (_Bytes >= 4096)
        {
            return mrs(_Bytes);
        }

        if (_Bytes != 0)
        {
            return @new(_Bytes);
        }

        return null;
    }

    internal static ulong GetWideByteCount(ulong _Count)
    {
        // Applies the same limit as AllocateWideChars before doubling, so the returned byte count
        // is always an exact multiple of two.
        if (_Count > 9223372036854775807L)
        {
            mlk();
        }

        return _Count * 2;
    }

    /// <summary>
    /// One byte per narrow character, so the count is returned as is, with no limit check.
    /// </summary>
    internal static ulong GetNarrowByteCount(ulong _Count) => _Count;

    internal static unsafe void NativeToIntPtr(void* nativeObj, ref nint managedObj, _api_proxytype_tag_implicit __unnamed002)
    {
        // Wraps the raw address in an IntPtr. Null becomes IntPtr.Zero, and ownership is not
        // affected.
        System.IntPtr intPtr = new System.IntPtr(nativeObj);
        managedObj = intPtr;
    }

    /// <summary>
    /// Passes the owned flag straight to the proxy constructor, which is where it is decided
    /// whether the proxy takes responsibility for pNativeObj.
    /// </summary>
    internal static unsafe object AdvancedLossFactorProxy_AdvancedLossFactor_Creator(AdvancedLossFactor* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Lighting.AdvancedLossFactorProxy(pNativeObj, owned);
}
