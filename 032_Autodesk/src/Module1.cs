unsafe partial class Module1
{
    /// <summary>
    /// Writes type as a 32-bit value over the first four bytes of self and returns self so the call
    /// can be chained. Any bytes after the first four are left as they were.
    /// </summary>
    internal static EoaType* SetTypeTag(EoaType* self, int type)
    {
        *(int*)self = type;
        return self;
    }

    /// <summary>
    /// Has no body, so releasing this type frees nothing and leaves its bytes unchanged.
    /// </summary>
    internal static void ReleaseHv(crs.hv* self)
    {
    }

    internal static std.hu** AsHuPointer(crs.eo* self)
    {
        // Reinterprets the object itself as the address of a pointer slot, because its first word
        // is where the node pointer is stored. Writes through the result therefore change self.
        return (std.hu**)self;
    }

    internal static std.hu* GetHuPointer(crs.eo* self)
    {
        // Reads the first pointer-sized word of self and returns it as the node pointer, so a zero
        // word comes back as null.
        return (std.hu*)*(nint*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasValue(crs.eo* self)
    {
        // True when the first word is nonzero. ResetValue and ReleaseHuHandle both leave that word
        // zero, so after either call this returns false.
        return *(nint*)self != 0;
    }

    internal static crs.eo* ResetValue(crs.eo* self)
    {
        *(nint*)self = 0;
        // Clears only the first word and returns self. Unlike ReleaseHuHandle, the node that word
        // pointed to is neither destroyed nor freed here.
        return self;
    }

    internal static void ReleaseHy(crs.hy* self)
    {
    }

    internal static std.hx** AsHxPointer(crs.et* self)
    {
        // Uses the same layout rule as AsHuPointer for the second node family: the first word of
        // self is the pointer slot.
        return (std.hx**)self;
    }

    internal static std.hx* GetHxPointer(crs.et* self)
    {
        // Returns the first word as the node pointer; a zero word gives null.
        return (std.hx*)*(nint*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasHxValue(crs.et* self)
    {
        // True exactly when the first word is nonzero, which ResetHxValue and ReleaseHxHandle both
        // undo.
        return *(nint*)self != 0;
    }

    internal static crs.et* ResetHxValue(crs.et* self)
    {
        *(nint*)self = 0;
        // Zeroes the slot without destroying or freeing the node it held.
        return self;
    }

    internal static void ReleaseIx(crs.ix* self)
    {
    }

    internal static crs.ix* ResetIx(crs.ix* self)
    {
        *(nint*)self = 0;
        // Only the first pointer-sized word is zeroed; the rest of the object is untouched.
        return self;
    }

    internal static std.hu** AsHuSlot(crs.eo* self)
    {
        return (std.hu**)self;
    }

    /// <summary>
    /// Does nothing when the slot is already null. Otherwise ech destroys the node contents before
    /// FreeStorage frees its storage. The slot is zeroed last, so a second call does nothing instead of
    /// freeing the same block twice.
    /// </summary>
    internal static void ReleaseHuHandle(crs.eo* self)
    {
        if (*(nint*)self != 0)
        {
            nint node = *(nint*)self;
            // The same node address is passed as both arguments, so ech receives one object under
            // two pointer types.
            ech((std.im*)node, (iy*)node);
            FreeStorage((void*)*(nint*)self);
            *(nint*)self = 0;
        }
    }

    internal static void ReleaseImNode(std.im* self, std.il* _Ptr)
    {
    }

    internal static std.im* AsImNode(std.hw* self)
    {
        return (std.im*)self;
    }

    internal static std.im* AsImNodeAlt(std.hw* self)
    {
        return (std.im*)self;
    }

    internal static iy* AsIyNode(std.hw* self)
    {
        return (iy*)self;
    }

    internal static void ReleaseIz(crs.iz* self)
    {
    }

    internal static crs.iz* ResetIz(crs.iz* self)
    {
        *(nint*)self = 0;
        return self;
    }

    internal static std.hx** AsHxSlot(crs.et* self)
    {
        return (std.hx**)self;
    }

    internal static void ReleaseHxHandle(crs.et* self)
    {
        // Follows the same order as ReleaseHuHandle for the second node family. A zero slot does
        // nothing; otherwise eci runs on the node, then FreeStorage releases it, and the slot is
        // zeroed last so a repeated call does nothing.
        if (*(nint*)self != 0)
        {
            nint node = *(nint*)self;
            eci((std.ip*)node, (ja*)node);
            FreeStorage((void*)*(nint*)self);
            *(nint*)self = 0;
        }
    }

    internal static void ReleaseIpNode(std.ip* self, std.io* _Ptr)
    {
    }

    internal static std.ip* AsIpNode(std.hz* self)
    {
        return (std.ip*)self;
    }

    internal static std.ip* AsIpNodeAlt(std.hz* self)
    {
        return (std.ip*)self;
    }

    internal static ja* AsJaNode(std.hz* self)
    {
        return (ja*)self;
    }

    /// <summary>
    /// _Count is not used, and FreeStorage frees the block whatever its size.
    /// </summary>
    internal static void DeallocateHxBlock(crs.jm* _Al, std.hx* _Ptr, ulong _Count)
    {
        // The allocator argument is ignored as well as _Count, so only the pointer reaches
        // FreeStorage.
        FreeStorage((void*)_Ptr);
    }

    internal static void DeallocateHuBlock(crs.jo* _Al, std.hu* _Ptr, ulong _Count)
    {
        // Like DeallocateHxBlock, this ignores the allocator and _Count and forwards only the
        // pointer to FreeStorage.
        FreeStorage((void*)_Ptr);
    }

    internal static crs.jo* AsJoAllocator(crs.eo* self)
    {
        // The allocator view is the object itself, so there is no separate allocator state to
        // construct or release.
        return (crs.jo*)self;
    }

    internal static iy* AsIyFromJp(std.jp* self)
    {
        return (iy*)self;
    }

    internal static crs.jm* AsJmAllocator(crs.et* self)
    {
        return (crs.jm*)self;
    }

    internal static ja* AsJaFromJq(std.jq* self)
    {
        return (ja*)self;
    }

    internal static gv* GetGvProxy(dj* self)
    {
        // Applies only a pointer cast to whatever GetLinkedObject returns for self viewed as a
        // ProxyLink.
        return (gv*)GetLinkedObject((ProxyLink*)self);
    }

    internal static gw* GetGwProxy(di* self)
    {
        return (gw*)GetLinkedObject((ProxyLink*)self);
    }

    internal static void DeallocateJoRaw(crs.jo* self, void* p, ulong count)
    {
        // count is ignored; FreeStorage receives only the address.
        FreeStorage(p);
    }

    internal static void DeallocateJmRaw(crs.jm* self, void* p, ulong count)
    {
        FreeStorage(p);
    }

    internal static void DestroyHuNode(crs.jo* _Al, std.hu* _Ptr)
    {
        // Destroys the node contents through ech but leaves its storage allocated.
        // DeallocateHuBlock or FreeStorage must release the storage separately.
        ech((std.im*)_Ptr, (iy*)_Ptr);
    }

    internal static std.im* IdentityImPtr(std.im* _Val)
    {
        return _Val;
    }

    internal static std.im* IdentityImValue(std.im* _Val)
    {
        return _Val;
    }

    internal static void DestroyHxNode(crs.jm* _Al, std.hx* _Ptr)
    {
        // Destroys contents through eci only; the storage itself stays allocated.
        eci((std.ip*)_Ptr, (ja*)_Ptr);
    }

    internal static std.ip* IdentityIpPtr(std.ip* _Val)
    {
        return _Val;
    }

    internal static std.ip* IdentityIpValue(std.ip* _Val)
    {
        return _Val;
    }

    internal static std.hx* AllocateHxBlock(crs.jm* _Al, ulong _Count)
    {
        // Passes _Count with a fixed 16-byte element size and a null hint to AllocateArray. The
        // allocator argument plays no part.
        return (std.hx*)AllocateArray(_Count, 16ul, null);
    }

    internal static std.hu* AllocateHuBlock(crs.jo* _Al, ulong _Count)
    {
        return (std.hu*)AllocateArray(_Count, 16ul, null);
    }

    internal static std.kc* AsKcNode(std.hw* self)
    {
        return (std.kc*)self;
    }

    internal static std.ke* AsKeNode(std.hz* self)
    {
        return (std.ke*)self;
    }

    internal static std.hu* AllocateHuBlockHinted(crs.jo* self, ulong nObjects, void* hint)
    {
        // Same 16-byte element size as AllocateHuBlock, but the caller's hint is forwarded instead
        // of null.
        return (std.hu*)AllocateArray(nObjects, 16ul, hint);
    }

    internal static std.kc* AsKcFromKg(std.kg* self)
    {
        return (std.kc*)self;
    }

    internal static std.hx* AllocateHxBlockHinted(crs.jm* self, ulong nObjects, void* hint)
    {
        return (std.hx*)AllocateArray(nObjects, 16ul, hint);
    }

    internal static std.ke* AsKeFromKh(std.kh* self)
    {
        return (std.ke*)self;
    }

    internal static std.hu* IdentityHuPtr(std.hu* _Arg)
    {
        return _Arg;
    }

    internal static std.hx* IdentityHxPtr(std.hx* _Arg)
    {
        return _Arg;
    }

    internal static std.il* ExchangeIlPointer(std.il** _Val, std.il** _New_val)
    {
        // Reads the old pointer before overwriting it so it can be returned. With *_Val = A and
        // *_New_val = B, afterwards *_Val holds B, A is returned, and *_New_val still holds B.
        nint previous = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (std.il*)previous;
    }

    internal static std.io* ExchangeIoPointer(std.io** _Val, std.io** _New_val)
    {
        nint previous = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (std.io*)previous;
    }

    internal static void DestroyHuElement(crs.jo* self, std.hu* p)
    {
        // Runs ech on the element; no storage is released.
        ech((std.im*)p, (iy*)p);
    }

    internal static void DestroyHxElement(crs.jm* self, std.hx* p)
    {
        eci((std.ip*)p, (ja*)p);
    }

    internal static ElementIdPlusIndex* IdentityElementIdPlusIndex(ElementIdPlusIndex* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has no body, so destroying an ElementIdPlusIndex value releases nothing.
    /// </summary>
    internal static void DestroyElementIdPlusIndex(iy* _Al, ElementIdPlusIndex* _Ptr)
    {
    }

    internal static IndexPlusElementId* IdentityIndexPlusElementId(IndexPlusElementId* _Val)
    {
        return _Val;
    }

    internal static void DestroyIndexPlusElementId(ja* _Al, IndexPlusElementId* _Ptr)
    {
    }

    internal static void* DeleteHuNode(std.hu* self, uint flags)
    {
        // Contents are always destroyed. The 16-byte storage is released only when bit 0 of flags
        // is set, so flags 1 or 3 free it while 0 or 2 do not.
        ech((std.im*)self, (iy*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 16ul);
        }

        // self is returned in both cases. When bit 0 was set, the caller therefore receives the
        // address of storage that delete has just released.
        return self;
    }

    internal static void* DeleteHxNode(std.hx* self, uint flags)
    {
        // Same pattern as DeleteHuNode: eci always runs, and storage is freed only when bit 0 of
        // flags is set.
        eci((std.ip*)self, (ja*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 16ul);
        }

        return self;
    }

    internal static void FreeHuNode(std.hu* self)
    {
        // Only destroys contents through ech; the node's storage stays allocated.
        ech((std.im*)self, (iy*)self);
    }

    internal static void FreeHxNode(std.hx* self)
    {
        eci((std.ip*)self, (ja*)self);
    }

    internal static void FreeImNode(std.hw* self)
    {
        // Views the container object as a node and runs ech on it without freeing anything.
        ech((std.im*)self, (iy*)self);
    }

    internal static void FreeIpNode(std.hz* self)
    {
        // Runs eci on the container viewed as a node; nothing is freed.
        eci((std.ip*)self, (ja*)self);
    }

    internal static iy* AsIyFromHw(std.hw* self)
    {
        return (iy*)self;
    }

    internal static ja* AsJaFromHz(std.hz* self)
    {
        return (ja*)self;
    }

    internal static iy* AsIyFromJpAlt(std.jp* self)
    {
        return (iy*)self;
    }

    internal static ja* AsJaFromJqAlt(std.jq* self)
    {
        return (ja*)self;
    }

    internal static std.il** IdentityIlSlot(std.il** _Arg)
    {
        return _Arg;
    }

    internal static std.io** IdentityIoSlot(std.io** _Arg)
    {
        return _Arg;
    }

    internal static void DestroyElementIdNode(iy* self, ElementIdPlusIndex* p)
    {
    }

    internal static void DestroyIlSlot(std.il** _Obj)
    {
    }

    internal static void DestroyIndexNode(ja* self, IndexPlusElementId* p)
    {
    }

    internal static void DestroyIoSlot(std.io** _Obj)
    {
    }

    internal static std.io* ExchangeIoVoid(std.io** _Val, void** _New_val)
    {
        // Same exchange as ExchangeIoPointer, but the new value is read through a void pointer
        // slot.
        nint previous = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (std.io*)previous;
    }

    internal static std.il* ExchangeIlVoid(std.il** _Val, void** _New_val)
    {
        nint previous = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (std.il*)previous;
    }

    internal static iy* IdentityIy(iy* self, iy* _Al)
    {
        // The allocator argument is ignored and self comes back unchanged.
        return self;
    }

    internal static ja* IdentityJa(ja* self, ja* _Al)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static iy* AssignIy(iy* self, iy* _Al)
    {
        // Assignment copies nothing: self is returned as it was and _Al is ignored.
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ja* AssignJa(ja* self, ja* _Al)
    {
        return self;
    }

    /// <summary>
    /// Copies one pointer-sized value. The source slot keeps its value, so this is a copy, not a
    /// move.
    /// </summary>
    internal static void CopyIlSlot(std.il** _Obj, std.il** source)
    {
        *(nint*)_Obj = *(nint*)source;
    }

    internal static void CopyIoSlot(std.io** _Obj, std.io** source)
    {
        *(nint*)_Obj = *(nint*)source;
    }

    internal static std.kc* IdentityKcNode(std.hw* self, std.kc* node)
    {
        // Returns the node argument itself; self is not consulted.
        return node;
    }

    internal static std.ke* IdentityKeNode(std.hz* self, std.ke* node)
    {
        return node;
    }

    internal static std.il** IdentityIlPointerSlot(std.il** _Val)
    {
        return _Val;
    }

    internal static std.io** IdentityIoPointerSlot(std.io** _Val)
    {
        return _Val;
    }

    internal static iy* IdentityIyArg(iy* _Arg)
    {
        return _Arg;
    }

    internal static ja* IdentityJaArg(ja* _Arg)
    {
        return _Arg;
    }

    internal static void CopyIlPointer(std.il** _Obj, std.il** source)
    {
        *(nint*)_Obj = *(nint*)source;
    }

    internal static void CopyIoPointer(std.io** _Obj, std.io** source)
    {
        *(nint*)_Obj = *(nint*)source;
    }

    internal static std.kc* IdentityKcArg(std.kc* _Arg)
    {
        return _Arg;
    }

    internal static std._One_then_variadic_args_t* IdentityOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static std.ke* IdentityKeArg(std.ke* _Arg)
    {
        return _Arg;
    }

    internal static std.il** IdentityIlArg(std.il** _Arg)
    {
        return _Arg;
    }

    internal static std.io** IdentityIoArg(std.io** _Arg)
    {
        return _Arg;
    }

    internal static std.il* EmplaceIl(std.hw* self, ElementIdPlusIndex* _Val)
    {
        // Takes the first word of self as the head node pointer and passes it to eel together with
        // self and the value. What is inserted, and where, is decided by eel.
        nint head = *(nint*)self;
        return eel((iy*)self, head, _Val);
    }

    internal static std.io* EmplaceIo(std.hz* self, IndexPlusElementId* _Val)
    {
        nint head = *(nint*)self;
        // Same shape as EmplaceIl for the second family: the head is read from self's first word
        // and handed to een.
        return een((ja*)self, head, _Val);
    }

    internal static std.il* EmplaceIlAlt(std.hw* self, ElementIdPlusIndex* value)
    {
        nint head = *(nint*)self;
        return eel((iy*)self, head, value);
    }

    internal static std.io* EmplaceIoAlt(std.hz* self, IndexPlusElementId* value)
    {
        nint head = *(nint*)self;
        return een((ja*)self, head, value);
    }

    internal static ElementIdPlusIndex* IdentityElementIdArg(ElementIdPlusIndex* _Arg)
    {
        return _Arg;
    }

    internal static IndexPlusElementId* IdentityIndexArg(IndexPlusElementId* _Arg)
    {
        return _Arg;
    }

    internal static void CopyElementIdRange(iy* _Al, ElementIdPlusIndex* _Ptr, ElementIdPlusIndex* value)
    {
        // Delegates to CopyElementIdPlusIndex; the allocator argument is ignored.
        CopyElementIdPlusIndex(_Ptr, value);
    }

    internal static void CopyIndexRange(ja* _Al, IndexPlusElementId* _Ptr, IndexPlusElementId* value)
    {
        CopyIndexPlusElementId(_Ptr, value);
    }

    internal static void MoveElementIdRange(iy* self, ElementIdPlusIndex* target, ElementIdPlusIndex* value)
    {
        // The move form does the same copy as CopyElementIdRange, so the source value is left in
        // place.
        CopyElementIdPlusIndex(target, value);
    }

    internal static void MoveIndexRange(ja* self, IndexPlusElementId* target, IndexPlusElementId* value)
    {
        CopyIndexPlusElementId(target, value);
    }

    internal static void ResetFakeProxy(std._Fake_proxy_ptr_impl* self)
    {
    }

    internal static std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        // Returns self without storing the allocator or the container.
        return self;
    }

    internal static unsafe void* PlacementAllocate(ulong _Size, void* _Where)
    {
        // Placement allocation returns _Where unchanged and ignores _Size. The caller must
        // therefore supply storage that is already large enough.
        return _Where;
    }

    internal static void ResetContainerBase(std._Container_base0* self)
    {
    }

    /// <summary>
    /// Has no body, so placement delete releases nothing.
    /// </summary>
    internal static void delete(void* pointer, void* place, q.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* AllocatePlacement(ulong size, void* _Where, q.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The slot is cleared before AssignAString runs, so AssignAString never reads leftover bytes in self.
    /// </summary>
    internal static AString* InitAString(AString* self, string pString)
    {
        *(nint*)self = 0;
        // AssignAString works on the same memory viewed as an ATL string object, with the slot
        // already zeroed just above.
        AssignAString((ATL.qs*)self, pString);
        return self;
    }

    internal static ATL.IAtlStringMgr* GetStringManager()
    {
        // Forwards to AfxGetStringManager and returns its interface pointer unchanged.
        return AfxGetStringManager();
    }

    internal static void FreeMemory(void* p)
    {
        // Releases p through delete; p must have come from the matching @new, as in
        // AllocateMemory.
        delete(p);
    }

    internal static void* AllocateMemory(ulong nSize)
    {
        // Allocates nSize bytes through @new with no threshold check, unlike AllocateRawBytes.
        return @new(nSize);
    }

    internal static unsafe void* AllocatePlacement(ulong size, void* _Where, c.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        // A value that is zero or negative when read as int passes through unchanged. So 0 stays
        // 0, and a code that already has the high bit set, such as 0x80004005, is not altered.
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            // A positive code keeps only its low 16 bits and gains the 0x80070000 prefix. For
            // example, x = 5 gives 0x80070005, returned as the int -2147024891, and x = 0x12345
            // loses its upper bits and gives 0x80072345.
            result = (x & 0xFFFF) | 0x80070000;
        }

        return (int)result;
    }

    internal static void ThrowIfFailed(int hr)
    {
        // Only this one value, 0x8007000E read as a signed int, is routed to
        // AfxThrowMemoryException.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }

        // Any other hr value is passed on to AfxThrowOleException.
        AfxThrowOleException(hr);
    }

    internal static void ResetCriticalSection(ATL.CComCriticalSection* self)
    {
    }

    /// <summary>
    /// Returns 0 when InitializeCriticalSectionEx reports success. When InitializeCriticalSectionEx returns 0, the last Win32 error is turned into
    /// an HRESULT. If that error is itself 0, the result is still 0.
    /// </summary>
    internal static int InitCriticalSection(ATL.CComCriticalSection* self)
    {
        int result = 0;
        // InitializeCriticalSectionEx is called with spin count 0 and flags 0, and a zero return
        // is the failure case.
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0, 0) == 0)
        {
            uint error = GetLastError();
            uint code;
            if ((int)error <= 0)
            {
                code = error;
            }
            else
            {
                // Uses the same mapping as HRESULT_FROM_WIN32, so an error of 8 becomes
                // 0x80070008.
                code = (error & 0xFFFF) | 0x80070000;
            }

            result = (int)code;
        }

        return result;
    }

    internal static int DeleteCriticalSection2(ATL.CComCriticalSection* self)
    {
        // Always reports 0, because DeleteCriticalSection has no return value to pass on.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        nint bstr = *(nint*)self;
        // A null BSTR yields null rather than a newly allocated empty string.
        if (bstr == 0)
        {
            return null;
        }
        if (bstr != 0)
        {
            // Copies by byte length rather than character count, so embedded zero characters are
            // kept. A 6-byte string gives a new 6-byte BSTR, which the caller then owns.
            uint length = SysStringByteLen((char*)bstr);
            return SysAllocStringByteLen((sbyte*)*(nint*)self, length);
        }
        return SysAllocStringByteLen(null, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBstrEmpty(ATL.CComBSTR* self)
    {
        // Only a null pointer counts as empty here; a non-null BSTR of length zero returns false.
        return *(nint*)self == 0;
    }

    internal static int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        // Treats self as a VARIANT and returns VariantCopy's HRESULT unchanged.
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    internal static void SetNilStringManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(nint*)self = (nint)pMgr;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(nint*)self = *(nint*)span;
        return self;
    }

    internal static int _AfxInitManaged()
    {
        // Performs no work and always reports 0.
        return 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        // Nothing is copied from dcSrc; self is returned unchanged.
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* _Val)
    {
        // Reads the source handle and clears the source before storing into self. Because the
        // write to self comes last, self and _Val being the same object still ends with the handle
        // kept.
        nint handle = *(nint*)_Val;
        *(nint*)_Val = 0;
        *(nint*)self = handle;
        return self;
    }

    internal static void SetHandle(ATL.CHandle* self, void* p)
    {
        *(nint*)self = (nint)p;
    }

    internal static void* DetachHandle(ATL.CHandle* self)
    {
        // Returns the stored handle and zeroes the slot. The caller becomes responsible for the
        // handle, and self no longer refers to it.
        nint result = *(nint*)self;
        *(nint*)self = 0;
        return (void*)result;
    }

    internal static ATL.CAtlReleaseManagedClassFactories* IdentityReleaseFactories(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    internal static void RegisterAtexitHandler()
    {
        // Passes the address of eiu to _atexit_m, so eiu runs at process exit.
        _atexit_m((delegate*<void>)(&eiu));
    }

    internal static ATL.IAtlStringMgr* AsStringManagerInterface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    internal static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStringManagerStatics(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        // Runs ejc on every call, not just the first, and then returns self.
        ejc();
        return self;
    }

    internal static void* AsVoidPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    internal static void InitStringManagerStaticsOnce()
    {
        // Runs ejc on every call; the method has no guard that skips repeated calls.
        ejc();
    }

    internal static void DestroyExceptionPtr(std.exception_ptr* self)
    {
        // Passes self's address to __ExceptionPtrDestroy.
        __ExceptionPtrDestroy((void*)self);
    }

    internal static long GetMaxLongValue()
    {
        return long.MaxValue;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        // Plain @new call with no size threshold, unlike AllocateRawBytes.
        return @new(_Bytes);
    }

    internal static void CopyContainerBase(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static void SetContainerAllocator(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    internal static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(nint*)self = *(nint*)_Right;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static TagType* AssignTj(TagType* self, TagType* _Al)
    {
        // Assigning copies nothing; self is returned as it was.
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ReferenceCount* AssignReferenceCount(ReferenceCount* self, ReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* self, PrivateReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    internal static ReferenceCount* ResetReferenceCount(ReferenceCount* self)
    {
        *(int*)self = 0;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* self, ThreadSafeReferenceCount* other)
    {
        *(int*)self = 0;
        return self;
    }

    internal static ReferenceableClass.ProxyHolder* ResetProxyHolder(ReferenceableClass.ProxyHolder* self)
    {
        *(nint*)self = 0;
        return self;
    }

    internal static unsafe void SetProxyTarget(ProxyObject* self, bd tag, ReferenceableClass* ptr)
    {
        *(nint*)self = (nint)ptr;
    }

    internal static void ResetFieldLocation(FieldLocation* self)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFieldLocationValid(FieldLocation* self)
    {
        // Always true, whatever self holds.
        return true;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe tx* AssignTx(tx* self, tx* other)
    {
        // Nothing is copied from other.
        return self;
    }

    internal static ulong GetSixteen(tw* self)
    {
        // Fixed value, independent of self.
        return 16uL;
    }

    internal static ulong GetEight(tw* self)
    {
        // Fixed value, independent of self.
        return 8uL;
    }

    internal static void ResetXt(std.xt* self)
    {
    }

    internal static void ResetOy(std.oy* self)
    {
    }

    internal static void ResetXw(std.xw* self)
    {
    }

    internal static void ResetNx(std.nx* self)
    {
    }

    internal static std.ye* AsYeFromTk(std.tk* self)
    {
        return (std.ye*)self;
    }

    internal static void ResetXwBxty(std.xw._Bxty* self)
    {
    }

    internal static std.oz* AsOzFromFj(std.fj* self)
    {
        return (std.oz*)self;
    }

    internal static std.oz* AsOzFromFjAlt(std.fj* self)
    {
        return (std.oz*)self;
    }

    internal static void ResetNxBxty(std.nx._Bxty* self)
    {
    }

    internal static std.oz* IdentityOz(std.oz* self, std.oz* _Al)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.oz* AssignOz(std.oz* self, std.oz* _Al)
    {
        return self;
    }

    internal static std.ye* AsYeFromXt(std.xt* self)
    {
        return (std.ye*)self;
    }

    internal static std.ye* AsYeFromTkAlt(std.tk* self)
    {
        return (std.ye*)self;
    }

    internal static void MoveAssignTk(std.tk* self, std.tk* _Right)
    {
    }

    internal static void ResetXwAlt(std.xw* self)
    {
    }

    internal static std.ye* IdentityYe(std.ye* self, std.ye* _Al)
    {
        return self;
    }

    internal static std.oz* AsOzFromOy(std.oy* self)
    {
        return (std.oz*)self;
    }

    internal static std.oz* AsOzFromOyAlt(std.oy* self)
    {
        return (std.oz*)self;
    }

    internal static void MoveAssignFj(std.fj* self, std.fj* _Right)
    {
    }

    internal static void ResetNxAlt(std.nx* self)
    {
    }

    internal static void CopySByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static void CopyChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.ye* AssignYe(std.ye* self, std.ye* _Al)
    {
        return self;
    }

    internal static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
    {
        // Returns a pointer, not a value. On a tie _Left wins, so if both point to 7 the result is
        // _Left.
        ulong* result = ((*(ulong*)_Left >= *(ulong*)_Right) ? _Left : _Right);
        return result;
    }

    internal static std.ye* AsYeFromXtAlt(std.xt* self)
    {
        return (std.ye*)self;
    }

    internal static void ReleaseXj(ATL.xj* self)
    {
        // Release is delegated entirely to emz.
        emz(self);
    }

    internal static int AlignUp(int n, uint nAlign)
    {
        // Rounds n up to a multiple of nAlign. Since + binds tighter than &, n = 13 with nAlign =
        // 8 computes (13 + 7) & ~7 = 16, and n = 16 stays 16. The mask form assumes nAlign is a
        // power of two.
        return n + (int)nAlign - 1 & ~((int)nAlign - 1);
    }

    internal static ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
    {
        // _Left is returned when _Right >= _Left, so equal values also give _Left, matching the
        // tie rule of MaxUlongPointer.
        ulong* result = ((*(ulong*)_Right >= *(ulong*)_Left) ? _Left : _Right);
        return result;
    }

    internal static std.ye* IdentityYeArg(std.ye* _Arg)
    {
        return _Arg;
    }

    internal static std.oz* IdentityOzArg(std.oz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ResetCharPointer(char** _Obj)
    {
    }

    internal static unsafe void CopyCharPointer(char** _Obj, char** _Ptr)
    {
        *(nint*)_Obj = *(nint*)_Ptr;
    }

    internal static unsafe char* IdentityCharPointer(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ResetSBytePointer(sbyte** _Obj)
    {
    }

    internal static unsafe void CopySBytePointer(sbyte** _Obj, sbyte** _Ptr)
    {
        *(nint*)_Obj = *(nint*)_Ptr;
    }

    internal static unsafe sbyte* IdentitySBytePointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static std.xw* IdentityXw(std.xw* _Val)
    {
        return _Val;
    }

    internal static std.xw* IdentityXwAlt(std.xw* _Val)
    {
        return _Val;
    }

    internal static std.nx* IdentityNx(std.nx* _Val)
    {
        return _Val;
    }

    internal static std.nx* IdentityNxAlt(std.nx* _Val)
    {
        return _Val;
    }

    internal static ulong GetMaxSizeTk(std.tk* self)
    {
        // Returns long.MaxValue - 1, one less than GetMaxSizeFj and GetMaxSizeYe.
        return 9223372036854775806uL;
    }

    internal static ulong GetMaxSizeFj(std.fj* self)
    {
        return long.MaxValue;
    }

    internal static ulong GetMaxSizeYe(std.ye* self)
    {
        return long.MaxValue;
    }

    internal static ulong GetMaxSizeOz(std.oz* self)
    {
        // Reports the full ulong range, unlike the other max-size methods here.
        return ulong.MaxValue;
    }

    internal static std.ye* IdentityYeValue(std.ye* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateCharGuarded(std.ye* _Al, ulong* _Capacity)
    {
        *(nint*)_Capacity += 1;
        ulong num = (ulong)*(nint*)_Capacity;
        char* result = AllocateCharArray(_Al, num);
        *(nint*)_Capacity += -1;
        return result;
    }

    internal static unsafe void AssignCharPointer(char** _Obj, char** _Ptr)
    {
        *(nint*)_Obj = *(nint*)_Ptr;
    }

    internal static std.oz* IdentityOzValue(std.oz* _Arg)
    {
        return _Arg;
    }

    internal static sbyte* AllocateSByteGuarded(std.oz* _Al, ulong* _Capacity)
    {
        *(nint*)_Capacity += 1;
        ulong num = (ulong)*(nint*)_Capacity;
        // Applies the same +1 step in bytes. A capacity of 4095 becomes 4096 and takes the
        // AllocateLargeBlock path, while a capacity of 0 becomes 1 and gets a one-byte @new block
        // rather than null.
        void* result = ((num >= 4096) ? AllocateLargeBlock(num) : ((num != 0) ? @new(num) : null));
        *(nint*)_Capacity += -1;
        return (sbyte*)result;
    }

    internal static unsafe void AssignSBytePointer(sbyte** _Obj, sbyte** _Ptr)
    {
        *(nint*)_Obj = *(nint*)_Ptr;
    }

    internal static unsafe char** IdentityCharSlot(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** IdentityCharSlotAlt(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** IdentitySByteSlot(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** IdentitySByteSlotAlt(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateCharFromCount(std.ye* _Al, ulong* _Count)
    {
        // The count is used as stored, with no +1 adjustment, unlike AllocateCharGuarded.
        return AllocateCharArray(_Al, (ulong)(*(nint*)_Count));
    }

    internal static unsafe char** IdentityCharArg(char** _Arg)
    {
        return _Arg;
    }

    internal static sbyte* AllocateSByteFromCount(std.oz* _Al, ulong* _Count)
    {
        ulong num = (ulong)*(nint*)_Count;
        // A count of 0 returns null, counts below 4096 use @new, and 4096 or more use
        // AllocateLargeBlock.
        void* result = ((num >= 4096) ? AllocateLargeBlock(num) : ((num != 0) ? @new(num) : null));
        return (sbyte*)result;
    }

    internal static unsafe sbyte** IdentitySByteArg(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateCharArray(std.ye* self, ulong _Count)
    {
        // Counts above long.MaxValue are sent to ekf first. Any count up to long.MaxValue doubles
        // without overflowing a ulong.
        if (_Count > long.MaxValue)
        {
            ekf();
        }
        ulong num = _Count * 2;
        // The byte size picks the allocator. 2048 chars make 4096 bytes and go to
        // AllocateLargeBlock, 2047 chars make 4094 bytes and use @new, and 0 returns null without
        // allocating.
        void* result = ((num >= 4096) ? AllocateLargeBlock(num) : ((num != 0) ? @new(num) : null));
        return (char*)result;
    }

    internal static unsafe sbyte* AllocateSByteArray(std.oz* self, ulong _Count)
    {
        // Elements are single bytes, so there is no size check or doubling here; the count is the
        // byte size.
        void* result = ((_Count >= 4096) ? AllocateLargeBlock(_Count) : ((_Count != 0) ? @new(_Count) : null));
        return (sbyte*)result;
    }

    internal static void* AllocateRawBytes(ulong _Bytes)
    {
        // Applies the same three-way split used by each byte allocator here: large blocks at 4096
        // bytes and above, @new below that, and null for zero.
        if (_Bytes >= 4096)
        {
            return AllocateLargeBlock(_Bytes);
        }
        if (_Bytes != 0)
        {
            return @new(_Bytes);
        }
        return null;
    }

    internal static ulong GetCharByteCount(ulong _Count)
    {
        // Uses the same range check and doubling as AllocateCharArray but returns the byte count
        // without allocating.
        if (_Count > long.MaxValue)
        {
            ekf();
        }
        return _Count * 2;
    }

    internal static ulong IdentityCount(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void ConvertDocumentToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy has three outcomes, depending on convParam; a non-null proxy always yields
        // its native document pointer.
        if (managedObj is null)
        {
            if (convParam is null)
            {
                // With no conversion parameter the method returns without writing, so *nativeObj
                // keeps whatever it held before.
                return;
            }
            // AllowNull is the only option that turns a null proxy into a null native pointer.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(nint*)nativeObj = 0;
                return;
            }
            // Any other option throws, passing convParam's ArgName and ToString text to the
            // exception.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsADocument();
    }

    internal static unsafe NativeGenericPointer* ResetDl(NativeGenericPointer* self)
    {
        *(nint*)self = 0;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static CurveLoopOpenFlagSettingAccessor* AssignCurveLoopOpenFlag(CurveLoopOpenFlagSettingAccessor* self, CurveLoopOpenFlagSettingAccessor* _Val)
    {
        return self;
    }

    internal static unsafe void ConvertCurveLoopToNative(Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            // Mirrors ConvertDocumentToNative: without convParam, *nativeObj is left untouched.
            if (convParam is null)
            {
                return;
            }
            // Only AllowNull writes a null native pointer; every other option falls through to the
            // throw.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(nint*)nativeObj = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 76, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCurveLoop();
    }

    internal static unsafe void ConvertElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        // Builds a new proxy from the dereferenced ElementId and replaces whatever managedObj
        // referred to before. nativeObj is dereferenced, so it must not be null.
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    internal static unsafe ami* ResetAmi(ami* self)
    {
        *(nint*)self = 0;
        return self;
    }

    internal static object BuildingPadProxy_BuildingPad_Creator(BuildingPad* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        // Wraps pNativeObj in a new proxy, passing owned through to the constructor; no null check
        // is made here.
        return new Autodesk.Revit.Proxy.DB.Architecture.BuildingPadProxy(pNativeObj, owned);
    }

    internal static void ReleaseAmk(NativeValueBox* self)
    {
        // Treats the box as a GcHandleSlot and leaves the release to FreeGcHandleSlot.
        FreeGcHandleSlot((GcHandleSlot*)self);
    }

    internal static NativeValueBox* AssignAmk(NativeValueBox* self, NativeValueBox* _Val)
    {
        // Assignment is delegated to AssignGcHandleSlotFrom on both boxes viewed as GcHandleSlot,
        // and self is returned for chaining.
        AssignGcHandleSlotFrom((GcHandleSlot*)self, (GcHandleSlot*)_Val);
        return self;
    }
}
