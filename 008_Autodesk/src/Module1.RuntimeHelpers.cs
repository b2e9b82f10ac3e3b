internal partial class Module1
{
    internal static unsafe AvgNode* ForwardAvgPointer(AtgHandle* h, AvgNode* n)
    {
        return n;
    }

    internal static unsafe AtmHandle** ForwardAtmHandle(AtmHandle** _Val)
    {
        return _Val;
    }

    internal static unsafe AtoHandle** ForwardAtoHandle(AtoHandle** _Val)
    {
        return _Val;
    }

    internal static unsafe AtzLink* ForwardAtzPointer(AtzLink* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AubLink* ForwardAubPointer(AubLink* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte pointer stored in h into _Obj, so both slots then hold the same handle
    /// address. Nothing is released or counted, so any handle _Obj held before is simply
    /// overwritten.
    /// </summary>
    internal static unsafe void CopyAtmHandle(AtmHandle** _Obj, AtmHandle** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    /// <summary>
    /// Same 8-byte slot copy as CopyAtmHandle, here for AtoHandle slots.
    /// </summary>
    internal static unsafe void CopyAtoHandle(AtoHandle** _Obj, AtoHandle** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe AveNode* ForwardAvePointer(AveNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AvgNode* ForwardAvgValue(AvgNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AtmHandle** ForwardAtmSlot(AtmHandle** _Arg)
    {
        return _Arg;
    }

    internal static unsafe AtoHandle** ForwardAtoSlot(AtoHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the first 8 bytes at h as a long n. It then passes h itself, reinterpreted as an
    /// AtzLink, together with n and _Val to CreateAtmNode. h must therefore point to at least 8
    /// readable bytes, and the cast adds no offset.
    /// </summary>
    internal static unsafe AtmHandle* CreateAtmFromIndexPick(AtdHandle* h, IndexPlusPick* _Val)
    {
        long n = *(long*)h;
        return CreateAtmNode((AtzLink*)h, n, _Val);
    }

    /// <summary>
    /// Mirror of CreateAtmFromIndexPick for the Ato side: it reads the leading long of h and hands
    /// h, viewed as an AubLink, to CreateAtoNode.
    /// </summary>
    internal static unsafe AtoHandle* CreateAtoFromPickIndex(AtgHandle* h, PickPlusIndex* _Val)
    {
        long n = *(long*)h;
        return CreateAtoNode((AubLink*)h, n, _Val);
    }

    /// <summary>
    /// Takes the same steps as CreateAtmFromIndexPick, so both give the same node for the same h
    /// and n.
    /// </summary>
    internal static unsafe AtmHandle* CreateAtmFromIndexPickCopy(AtdHandle* h, IndexPlusPick* n)
    {
        long o = *(long*)h;
        return CreateAtmNode((AtzLink*)h, o, n);
    }

    /// <summary>
    /// Takes the same steps as CreateAtoFromPickIndex, so both give the same node for the same h
    /// and n.
    /// </summary>
    internal static unsafe AtoHandle* CreateAtoFromPickIndexCopy(AtgHandle* h, PickPlusIndex* n)
    {
        long o = *(long*)h;
        return CreateAtoNode((AubLink*)h, o, n);
    }

    internal static unsafe IndexPlusPick* ForwardIndexPick(IndexPlusPick* _Arg)
    {
        return _Arg;
    }

    internal static unsafe PickPlusIndex* ForwardPickIndex(PickPlusIndex* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator pointer _Al is never read. The whole effect is a value copy from h into _Ptr
    /// by CopyIndexPickValue.
    /// </summary>
    internal static unsafe void AssignIndexPickThroughAtz(AtzLink* _Al, IndexPlusPick* _Ptr, IndexPlusPick* h)
    {
        CopyIndexPickValue(_Ptr, h);
    }

    /// <summary>
    /// The allocator pointer _Al is never read. The whole effect is a value copy from h into _Ptr
    /// by CopyPickIndexValue.
    /// </summary>
    internal static unsafe void AssignPickIndexThroughAub(AubLink* _Al, PickPlusIndex* _Ptr, PickPlusIndex* h)
    {
        CopyPickIndexValue(_Ptr, h);
    }

    /// <summary>
    /// Behaves like AssignIndexPickThroughAtz: h is ignored and n is copied into p.
    /// </summary>
    internal static unsafe void AssignIndexPick(AtzLink* h, IndexPlusPick* p, IndexPlusPick* n)
    {
        CopyIndexPickValue(p, n);
    }

    /// <summary>
    /// Behaves like AssignPickIndexThroughAub: h is ignored and n is copied into p.
    /// </summary>
    internal static unsafe void AssignPickIndex(AubLink* h, PickPlusIndex* p, PickPlusIndex* n)
    {
        CopyPickIndexValue(p, n);
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope1.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope1.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope2.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope2.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope3.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope3.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope4.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope4.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope5.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope5.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementScope6.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope6.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe AString* InitAStringFromString(AString* h, string pString)
    {
        *(long*)h = 0;
        // The first 8 bytes of h were zeroed just before this call. AssignAStringData therefore
        // sees a null data pointer when it fills h from pString. h is returned so the caller can
        // chain.
        AssignAStringData((AStringData*)h, pString);
        return h;
    }

    internal static unsafe ATL.IAtlStringMgr* GetAtlStringManager()
    {
        return AfxGetStringManager();
    }

    internal static unsafe void FreeMemory(void* p)
    {
        delete((void*)p);
    }

    internal static unsafe void* AllocateMemory(ulong nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, PlacementScope7.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Maps a Win32 error code to an HRESULT. Values that are zero or negative as int pass through
    /// unchanged, so 0 stays 0 and 0x8007000E stays 0x8007000E. Positive codes go through the else
    /// branch, so 5 becomes 0x80070005.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((((int)(x)) <= (0)))
        {
            result = (x);
        }
        else
        {
            // The mask keeps only the low 16 bits before the 0x80070000 prefix is added. For
            // example, 0x12345 becomes 0x80072345.
            result = (((x) & (65535)) | (0x80070000u));
        }
        return ((int)(result));
    }

    /// <summary>
    /// Only 0x8007000E, the value HRESULT_FROM_WIN32(14) gives, is routed to the memory exception.
    /// Every other hr, including 0 and other success codes, reaches AfxThrowOleException.
    /// </summary>
    internal static void ThrowIfOutOfMemoryOrOle(int hr)
    {
        if (hr == unchecked((int)0x8007000E))
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException((int)hr);
    }

    /// <summary>
    /// Leaves h untouched. InitializeCriticalSectionChecked below is the method here that actually
    /// calls InitializeCriticalSectionEx.
    /// </summary>
    internal static unsafe void InitializeCriticalSectionWrapper(ATL.CComCriticalSection* h)
    {
    }

    /// <summary>
    /// Returns 0 when InitializeCriticalSectionEx succeeds, with spin count and flags both 0. On
    /// failure it converts GetLastError by the same rule as HRESULT_FROM_WIN32, so error 8 yields
    /// 0x80070008.
    /// </summary>
    internal static unsafe int InitializeCriticalSectionChecked(ATL.CComCriticalSection* h)
    {
        uint hr;
        int result = ((int)(0));
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)(h), 0u, 0u) == 0)
        {
            hr = ((uint)(GetLastError()));
            uint result2;
            if ((((int)(hr)) <= (0)))
            {
                result2 = (hr);
            }
            else
            {
                result2 = (((hr) & (65535)) | (0x80070000u));
            }
            result = ((int)(result2));
        }
        return result;
    }

    /// <summary>
    /// Always reports 0, since DeleteCriticalSection returns no status that could be passed on.
    /// </summary>
    internal static unsafe int DeleteCriticalSectionWrapper(ATL.CComCriticalSection* h)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)(h));
        return ((int)(0));
    }

    /// <summary>
    /// A null source returns null without allocating. Otherwise it builds a separate BSTR of the
    /// same byte length, using SysStringByteLen so embedded nulls and odd byte counts are kept. The
    /// caller owns the result and frees it with SysFreeString.
    /// </summary>
    internal static unsafe char* CloneBstr(ATL.CComBSTR* h)
    {
        ulong str = ((ulong)(*(long*)h));
        if (str == 0)
        {
            return null;
        }
        uint byteLen = SysStringByteLen((char*)str);
        return SysAllocStringByteLen((sbyte*)str, byteLen);
    }

    /// <summary>
    /// Tests only for a null BSTR pointer. An allocated string of length zero counts as not empty
    /// here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* h)
    {
        return ((*(long*)h) == 0);
    }

    /// <summary>
    /// Treats the CComVariant as its underlying VARIANT. VariantCopy clears the destination before
    /// copying, and its HRESULT is returned as is.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* h, tagVARIANT* pSrc)
    {
        return ((int)(VariantCopy((tagVARIANT*)(h), pSrc)));
    }

    /// <summary>
    /// Stores the manager pointer in the first 8 bytes of the nil-string data block; nothing else
    /// in h is set.
    /// </summary>
    internal static unsafe void SetNilStringDataManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
    {
        *(long*)h = ((long)(pMgr));
    }

    /// <summary>
    /// Assignment copies the 8-byte span value from span into h and returns h so assignments can
    /// chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
    {
        *(long*)h = *(long*)span;
        return h;
    }

    /// <summary>
    /// Does nothing and reports success as 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return ((int)(0));
    }

    /// <summary>
    /// This copy-assignment leaves h as it was. dcSrc is not read at all.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* h, CDumpContext* dcSrc)
    {
        return h;
    }

    /// <summary>
    /// Transfers ownership. The handle is read from h, h is zeroed, and then the value is written
    /// to n, so only n holds it afterwards. If n and h are the same object, the handle survives,
    /// because the write to n comes after the zeroing.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandleFrom(ATL.CHandle* n, ATL.CHandle* h)
    {
        void* result = (void*)*(long*)h;
        *(long*)h = 0;
        *(long*)n = ((long)(result));
        return n;
    }

    /// <summary>
    /// Writes h into n directly. Whatever handle n held before is not closed here.
    /// </summary>
    internal static unsafe void SetHandleValue(ATL.CHandle* n, void* h)
    {
        *(long*)n = ((long)(h));
    }

    /// <summary>
    /// Detaches the handle. It returns the stored value and zeroes the slot, so the caller now
    /// holds the only copy.
    /// </summary>
    internal static unsafe void* ReleaseHandleValue(ATL.CHandle* h)
    {
        void* result = (void*)*(long*)h;
        *(long*)h = 0;
        return result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ForwardReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* h)
    {
        return h;
    }

    internal static unsafe void RegisterAtexitCleanup()
    {
        // Registers AtexitCleanup through _atexit_m as an exit-time callback. Calling this more
        // than once registers it more than once.
        _atexit_m((delegate*<void>)(&AtexitCleanup));
    }

    internal static unsafe ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* h)
    {
        // The cast adds no pointer offset, so it relies on the string-manager interface sitting at
        // the start of CAtlStringMgr.
        return (ATL.IAtlStringMgr*)((h));
    }

    /// <summary>
    /// Runs InitializeAtlStringManager and returns h. RunStaticInitializer below does the same work
    /// without needing an object pointer.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
    {
        InitializeAtlStringManager();
        return h;
    }

    internal static unsafe void* StaticInitializerToVoid(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
    {
        return (void*)((h));
    }

    internal static unsafe void RunStaticInitializer()
    {
        InitializeAtlStringManager();
    }

    /// <summary>
    /// Hands the exception_ptr storage to __ExceptionPtrDestroy, which releases whatever exception
    /// it refers to.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* h)
    {
        __ExceptionPtrDestroy((void*)((h)));
    }

    /// <summary>
    /// Same allocation path as AllocateMemory. The block must be released with the matching delete.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Both container-base reset methods are empty; the base carries no state to reset.
    /// </summary>
    internal static unsafe void ResetContainerBase(std._Container_base0* h, std._Container_base0* A_0)
    {
    }

    internal static unsafe void ResetContainerAllocator(std._Container_base0* h, std._Fake_allocator* A_0)
    {
    }

    /// <summary>
    /// Copies the first 8 bytes of _Right into h and returns h.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* h, std._Iterator_base12* _Right)
    {
        *(long*)h = *(long*)_Right;
        return h;
    }

    /// <summary>
    /// Assignment zeroes the destination count and never reads A_0. A copied object therefore
    /// starts at 0 instead of inheriting the source's references. The private and thread-safe
    /// variants below follow the same rule.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ReferenceCount* AssignReferenceCount(ReferenceCount* h, ReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* h, PrivateReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Sets the count back to 0 and returns h.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* h)
    {
        *(int*)h = 0;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Starts the holder with a null first field.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* InitProxyHolder(ReferenceableClass.ProxyHolder* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Stores ptr in the proxy's first field. The CallbackTag value is unused and only picks this
    /// overload.
    /// </summary>
    internal static unsafe void InitProxyObject(ProxyObject* h, CallbackTag __unnamed000, ReferenceableClass* ptr)
    {
        *(long*)h = ((long)(ptr));
    }

    internal static unsafe void ResetFieldLocation(FieldLocation* h)
    {
    }

    /// <summary>
    /// Reports true for every h, including one never reset.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFieldLocationValid(FieldLocation* h)
    {
        return ((
        true));
    }

    /// <summary>
    /// Assignment leaves h unchanged and ignores the source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe IteratorBaseA* AssignIteratorBase(IteratorBaseA* h, IteratorBaseA* A_0)
    {
        return h;
    }

    /// <summary>
    /// Fixed alignment of 16; the small variant below returns 8. Neither reads h.
    /// </summary>
    internal static unsafe ulong GetBbtAlignment(AlignmentTraits* h)
    {
        return ((ulong)(16));
    }

    internal static unsafe ulong GetBbtSmallAlignment(AlignmentTraits* h)
    {
        return ((ulong)(8));
    }

    /// <summary>
    /// These Reset methods leave their buffers untouched; each body is empty.
    /// </summary>
    internal static unsafe void ResetAllocatorHolder(AllocatorHolderA* h)
    {
    }

    internal static unsafe void ResetByteBufferA(ByteBufferA* h)
    {
    }

    internal static unsafe void ResetStringBufferA(StringBufferA* h)
    {
    }

    internal static unsafe void ResetStringBufferB(StringBufferB* h)
    {
    }

    /// <summary>
    /// Like every Cast method here, this reinterprets the pointer with no offset adjustment. The
    /// plain and View forms return the same address.
    /// </summary>
    internal static unsafe StringAllocator* CastContainerBaseToStringAllocator(ContainerBaseA* h)
    {
        return (StringAllocator*)((h));
    }

    internal static unsafe void ResetStringBufferBxty(StringBufferA._Bxty* h)
    {
    }

    internal static unsafe ByteAllocator* CastByteBufferBToByteAllocator(ByteBufferB* h)
    {
        return (ByteAllocator*)((h));
    }

    internal static unsafe ByteAllocator* CastByteBufferBToByteAllocatorView(ByteBufferB* h)
    {
        return (ByteAllocator*)((h));
    }

    internal static unsafe void ResetStringBufferBBxty(StringBufferB._Bxty* h)
    {
    }

    internal static unsafe ByteAllocator* ReturnByteAllocator(ByteAllocator* h, ByteAllocator* _Al)
    {
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ByteAllocator* AssignByteAllocator(ByteAllocator* h, ByteAllocator* A_0)
    {
        return h;
    }

    internal static unsafe StringAllocator* CastAllocatorHolderToStringAllocator(AllocatorHolderA* h)
    {
        return (StringAllocator*)((h));
    }

    internal static unsafe StringAllocator* CastContainerBaseToStringAllocatorView(ContainerBaseA* h)
    {
        return (StringAllocator*)((h));
    }

    /// <summary>
    /// Assignment of the container base has no effect on h.
    /// </summary>
    internal static unsafe void AssignContainerBase(ContainerBaseA* h, ContainerBaseA* _Right)
    {
    }

    internal static unsafe void ResetStringBufferStorage(StringBufferA* h)
    {
    }

    internal static unsafe StringAllocator* ReturnStringAllocator(StringAllocator* h, StringAllocator* _Al)
    {
        return h;
    }

    internal static unsafe ByteAllocator* CastByteBufferAToByteAllocator(ByteBufferA* h)
    {
        return (ByteAllocator*)((h));
    }

    internal static unsafe ByteAllocator* CastByteBufferAToByteAllocatorView(ByteBufferA* h)
    {
        return (ByteAllocator*)((h));
    }

    internal static unsafe void AssignByteBufferB(ByteBufferB* h, ByteBufferB* _Right)
    {
    }

    internal static unsafe void ResetStringBufferStorageB(StringBufferB* h)
    {
    }

    /// <summary>
    /// Copies exactly one sbyte from _Right to _Left; AssignCharThrough does the same for one char.
    /// </summary>
    internal static unsafe void AssignSByteThrough(sbyte* _Left, sbyte* _Right)
    {
        *(sbyte*)_Left = (*(sbyte*)_Right);
    }

    internal static unsafe void AssignCharThrough(char* _Left, char* _Right)
    {
        *(char*)_Left = (*(char*)_Right);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe StringAllocator* AssignStringAllocator(StringAllocator* h, StringAllocator* A_0)
    {
        return h;
    }

    /// <summary>
    /// Returns the pointer whose target is larger. Ties go to _Left: for 7 and 7 it returns _Left,
    /// for 3 and 9 it returns _Right.
    /// </summary>
    internal static unsafe ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((((ulong)(*(ulong*)_Left)) >= ((ulong)(*(ulong*)_Right))))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static unsafe StringAllocator* CastAllocatorHolderToStringAllocatorView(AllocatorHolderA* h)
    {
        return (StringAllocator*)((h));
    }

    internal static unsafe void ResetExceptionRecord(ExceptionRecord* h)
    {
        DestroyExceptionRecordData(h);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign. For n=13 and nAlign=8 it computes (13+7) &amp; ~7 = 16,
    /// and n=16 stays 16. The mask only rounds correctly when nAlign is a power of two.
    /// </summary>
    internal static int AlignToBoundary(int n, uint nAlign)
    {
        return (n + ((int)(nAlign)) - 1) & ~((((int)(nAlign)) - 1));
    }

    /// <summary>
    /// Returns the pointer whose target is smaller. Ties also go to _Left: for 7 and 7 it returns
    /// _Left, for 9 and 3 it returns _Right.
    /// </summary>
    internal static unsafe ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((((ulong)(*(ulong*)_Right)) >= ((ulong)(*(ulong*)_Left))))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static unsafe StringAllocator* ForwardStringAllocator(StringAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ByteAllocator* ForwardByteAllocator(ByteAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Leaves the slot's contents as they are; ResetSBytePointer below does the same.
    /// </summary>
    internal static unsafe void ResetCharPointer(char** _Obj)
    {
    }

    /// <summary>
    /// Copies the pointer value from h into _Obj. AssignCharPointerRef and the sbyte versions do
    /// the same.
    /// </summary>
    internal static unsafe void AssignCharPointer(char** _Obj, char** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe char* ForwardCharPointer(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ResetSBytePointer(sbyte** _Obj)
    {
    }

    internal static unsafe void AssignSBytePointer(sbyte** _Obj, sbyte** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe sbyte* ForwardSBytePointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe StringBufferA* ForwardStringBufferA(StringBufferA* _Val)
    {
        return _Val;
    }

    internal static unsafe StringBufferA* ForwardStringBufferAAlt(StringBufferA* _Val)
    {
        return _Val;
    }

    internal static unsafe StringBufferB* ForwardStringBufferB(StringBufferB* _Val)
    {
        return _Val;
    }

    internal static unsafe StringBufferB* ForwardStringBufferBAlt(StringBufferB* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Container base limit is 2^63 - 2. The string allocator and ByteBufferB report 2^63 - 1, and
    /// the byte allocator reports 2^64 - 1. None of them reads its argument.
    /// </summary>
    internal static unsafe ulong GetContainerBaseMaxSize(ContainerBaseA* h)
    {
        return 9223372036854775806UL;
    }

    internal static unsafe ulong GetByteBufferBMaxSize(ByteBufferB* h)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe ulong GetStringAllocatorMaxSize(StringAllocator* A_0)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe ulong GetByteAllocatorMaxSize(ByteAllocator* A_0)
    {
        return ulong.MaxValue;
    }

    internal static unsafe StringAllocator* ForwardStringAllocatorPointer(StringAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Raises *_Capacity by one for a terminator slot, allocates that many chars, then restores it.
    /// A capacity of 15 thus allocates 16 chars (32 bytes) while *_Capacity reads 15 again on
    /// return.
    /// </summary>
    internal static unsafe char* AllocateCharsWithCapacity(StringAllocator* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1;
        ulong requestedCapacity = ((ulong)(*(long*)_Capacity));
        char* result = AllocateCharsForCount(_Al, requestedCapacity);
        *(long*)_Capacity = *(long*)_Capacity + -(1);
        return result;
    }

    internal static unsafe void AssignCharPointerRef(char** _Obj, char** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe ByteAllocator* ForwardByteAllocatorPointer(ByteAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* AllocateSBytesWithCapacity(ByteAllocator* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1;
        ulong num = ((ulong)(*(long*)_Capacity));
        void* result;
        // Requests of 4096 bytes or more use AllocateAlignedBlock. Smaller nonzero requests use
        // @new. A count of zero is impossible here after the increment, unless *_Capacity was
        // ulong.MaxValue and wrapped to zero.
        if ((num >= 4096UL))
        {
            result = AllocateAlignedBlock(num);
        }
        else if ((num != 0))
        {
            result = @new(num);
        }
        else
        {
            result = ((void*)(null));
        }
        *(long*)_Capacity = *(long*)_Capacity + -(1);
        return (sbyte*)((result));
    }

    internal static unsafe void AssignSBytePointerRef(sbyte** _Obj, sbyte** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe char** ForwardCharSlot(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** ForwardCharSlotAlt(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardSByteSlot(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** ForwardSByteSlotAlt(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the count through with no terminator slot. Compare AllocateCharsWithCapacity, which
    /// adds one.
    /// </summary>
    internal static unsafe char* AllocateCharsByCount(StringAllocator* _Al, ulong* _Count)
    {
        return AllocateCharsForCount(_Al, ((ulong)(*(long*)_Count)));
    }

    internal static unsafe char** ForwardCharPointerSlot(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* AllocateSBytesByCount(ByteAllocator* _Al, ulong* _Count)
    {
        ulong num = ((ulong)(*(long*)_Count));
        void* result;
        if ((num >= 4096UL))
        {
            result = AllocateAlignedBlock(num);
        }
        else if ((num != 0))
        {
            result = @new(num);
        }
        else
        {
            result = ((void*)(null));
        }
        return (sbyte*)((result));
    }

    internal static unsafe sbyte** ForwardSByteSlotRef(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateCharsForCount(StringAllocator* h, ulong _Count)
    {
        ulong _Bytes;
        if ((_Count > (0x7FFFFFFFFFFFFFFF)))
        {
            ThrowLengthError();
        }
        // After the guard the doubling cannot wrap: the largest allowed count, 2^63 - 1, gives
        // 2^64 - 2.
        _Bytes = _Count * 2;
        void* result;
        if ((_Bytes >= 4096UL))
        {
            result = AllocateAlignedBlock(_Bytes);
        }
        else if ((_Bytes != 0))
        {
            result = @new(_Bytes);
        }
        else
        {
            result = ((void*)(null));
        }
        return (char*)((result));
    }

    /// <summary>
    /// ForwardCount returns the count unchanged, so bytes equal elements. There is no length guard
    /// on this path.
    /// </summary>
    internal static unsafe sbyte* AllocateSBytesForCount(ByteAllocator* h, ulong _Count)
    {
        ulong _Bytes = ForwardCount(_Count);
        void* result;
        if ((_Bytes >= 4096UL))
        {
            result = AllocateAlignedBlock(_Bytes);
        }
        else if ((_Bytes != 0))
        {
            result = @new(_Bytes);
        }
        else
        {
            result = ((void*)(null));
        }
        return (sbyte*)((result));
    }

    /// <summary>
    /// Same three-way split by size as the allocators above. A zero-byte request returns null
    /// rather than a unique block.
    /// </summary>
    internal static unsafe void* AllocateRawBytes(ulong _Bytes)
    {
        if ((_Bytes >= 4096UL))
        {
            return AllocateAlignedBlock(_Bytes);
        }
        if ((_Bytes != 0))
        {
            return @new(_Bytes);
        }
        return ((void*)(null));
    }

    /// <summary>
    /// The guard keeps the product within ulong, as in AllocateCharsForCount.
    /// </summary>
    internal static ulong GetDoubledCount(ulong _Count)
    {
        if ((_Count > (0x7FFFFFFFFFFFFFFF)))
        {
            ThrowLengthError();
        }
        return ((ulong)(_Count * 2));
    }

    internal static ulong ForwardCount(ulong _Count)
    {
        return ((ulong)(_Count));
    }

    /// <summary>
    /// Gives the native document-access pointer for a document wrapper. A null wrapper is allowed
    /// only by a null parameter block or the AllowNull option.
    /// </summary>
    internal static unsafe void ConvertDocumentProxyToControlledConstDocAccess(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // When both managedObj and convParam are null, the method returns without writing, so
            // *nativeObj keeps whatever value it held before the call.
            if (convParam == null)
            {
                return;
            }
            // AllowNull turns a missing wrapper into an explicit null pointer instead of an error.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            // The exception carries convParam.ArgName, convParam.ToString() and a function id
            // naming this converter.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsControlledConstDocAccess()));
    }

    /// <summary>
    /// Always replaces managedObj with a new ElementIdProxy built from the value at nativeObj.
    /// nativeObj is dereferenced without a null check.
    /// </summary>
    internal static unsafe void ConvertNativeToElementIdProxy(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Follows the same null rules as the converter above; a non-null proxy yields
    /// getNativeObjectAsADocument.
    /// </summary>
    internal static unsafe void ConvertDocumentProxyToADocument(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsADocument()));
    }

    /// <summary>
    /// Zeroes the 8-byte slot and returns h.
    /// </summary>
    internal static unsafe ElementIdListHandle* ResetNativeSlot(ElementIdListHandle* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Same null rules: no parameter block leaves the slot alone, AllowNull writes null, and
    /// anything else throws.
    /// </summary>
    internal static unsafe void ConvertFamilyInstanceProxyToNative(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIFamilyInstanceProxyTypeConverter.h", 76, "APIFamilyInstanceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsFamilyInstance()));
    }

    /// <summary>
    /// Same three null outcomes as ConvertFamilyInstanceProxyToNative; a non-null proxy yields
    /// getNativeObjectAsFamilySymbol.
    /// </summary>
    internal static unsafe void ConvertFamilySymbolProxyToNative(Autodesk.Revit.Proxy.DB.FamilySymbolProxy managedObj, FamilySymbol** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIFamilySymbolProxyTypeConverter.h", 76, "APIFamilySymbolProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsFamilySymbol()));
    }

    /// <summary>
    /// Same null rules; a non-null proxy yields getNativeObjectAsTrf.
    /// </summary>
    internal static unsafe void ConvertTransformProxyToNative(Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsTrf()));
    }

    /// <summary>
    /// Same null rules; a non-null proxy yields getNativeObjectAsElement.
    /// </summary>
    internal static unsafe void ConvertElementProxyToNative(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsElement()));
    }

    /// <summary>
    /// Always runs DestructColumnAttachment first. Bit 1 of A_0 then decides whether memory is
    /// freed, and bit 4 picks how. A_0 = 0 only destructs, 1 frees through
    /// FreeColumnAttachmentBlock, and 5 calls the sized delete with 160.
    /// </summary>
    internal static unsafe void* DestroyColumnAttachment(ColumnAttachment* h, uint A_0)
    {
        DestructColumnAttachment(h);
        if (((A_0) & (1)) != 0)
        {
            if (((A_0) & (4)) == 0)
            {
                FreeColumnAttachmentBlock((void*)h);
            }
            else
            {
                delete((void*)h, 160);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// Wraps the native pointer in a new proxy, passing owned through unchanged. The creator
    /// methods below follow the same pattern.
    /// </summary>
    internal static unsafe object ColumnAttachmentProxy_ColumnAttachment_Creator(ColumnAttachment* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.ColumnAttachmentProxy(pNativeObj, owned);
    }

    internal static unsafe object ControlProxy_ControlIconElem_Creator(ControlIconElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.ControlProxy(pNativeObj, owned);
    }

    internal static unsafe object ElementStructuralTypeFilterProxy_ElementStructuralTypeFilter_Creator(ElementStructuralTypeFilter* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.ElementStructuralTypeFilterProxy(pNativeObj, owned);
    }

    internal static unsafe object FamilyInstanceFilterProxy_FamilyInstanceFilter_Creator(FamilyInstanceFilter* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.FamilyInstanceFilterProxy(pNativeObj, owned);
    }

    internal static unsafe void ConvertAStringToManaged(AString* nativeObj, ref string managedObj)
    {
        // The string constructor reads the buffer up to its first '\0', so characters after an
        // embedded null are dropped.
        managedObj = new string(GetAStringBuffer(nativeObj));
    }

    /// <summary>
    /// Same null rules as the other converters; a non-null proxy yields the const pick from
    /// getNativeObjectAsConstPick.
    /// </summary>
    internal static unsafe void ConvertReferenceProxyToPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 72, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsConstPick()));
    }

    /// <summary>
    /// Always destructs the object. Only when bit 1 of A_0 is set is the 120-byte block released
    /// with the sized delete.
    /// </summary>
    internal static unsafe void* DestroyFamilyPointLocation(FamilyPointLocation* h, uint A_0)
    {
        DestructFamilyPointLocation(h);
        if (((A_0) & (1)) != 0)
        {
            delete((void*)h, 120);
        }
        return (void*)h;
    }

    internal static unsafe object FamilyProxy_Family_Creator(Family* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.FamilyProxy(pNativeObj, owned);
    }

    internal static unsafe object FamilySymbolFilterProxy_FamilySymbolFilter_Creator(FamilySymbolFilter* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.FamilySymbolFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same null rules; a non-null proxy yields getNativeObjectAsFamilyThermalProperties.
    /// </summary>
    internal static unsafe void ConvertFamilyThermalPropertiesProxyToNative(Autodesk.Revit.Proxy.DB.FamilyThermalPropertiesProxy managedObj, FamilyThermalProperties** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIFamilyThermalPropertiesProxyTypeConverter.h", 80, "APIFamilyThermalPropertiesProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsFamilyThermalProperties()));
    }

    /// <summary>
    /// Same null rules; a non-null proxy yields getNativeObjectAsStructuralSection.
    /// </summary>
    internal static unsafe void ConvertStructuralSectionProxyToNative(Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, StructuralSection** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*(long*)nativeObj) = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIStructuralSectionProxyTypeConverter.h", 76, "APIStructuralSectionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        (*(long*)nativeObj) = ((long)(managedObj.getNativeObjectAsStructuralSection()));
    }

    /// <summary>
    /// Builds an MEPFamilyConnectorInfoProxy around an MEPFamilyConnectorDataModifier pointer. The
    /// native type and the proxy name differ, but owned is passed on as given.
    /// </summary>
    internal static unsafe object MEPFamilyConnectorInfoProxy_MEPFamilyConnectorDataModifier_Creator(MEPFamilyConnectorDataModifier* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.MEPFamilyConnectorInfoProxy(pNativeObj, owned);
    }

    internal static unsafe object StructuralInstanceUsageFilterProxy_StructuralInstanceUsageFilter_Creator(StructuralInstanceUsageFilter* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageFilterProxy(pNativeObj, owned);
    }
}
