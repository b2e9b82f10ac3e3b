/*
 * Connects managed proxy objects to native structures through pointer-level helpers. It covers
 * placement and sized allocation, handle moves and releases, reference-count resets, critical
 * sections, HRESULT mapping, and conversions between native pointers and proxy objects. Every
 * sized allocator applies one rule: 4096 bytes or more go to AllocateLargeBlock, smaller nonzero
 * sizes go to @new, and zero yields null. Buffer helpers add a terminator slot before allocating
 * and restore the caller's capacity afterwards. Managed-to-native converters share one null policy
 * set by ManagedProxyToNativeParameter, and native-to-managed converters pass an ownership flag to
 * each proxy constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Stores the type code in the first four bytes of h and returns h so the call can be chained.
    /// The rest of the object is left as it was.
    /// </summary>
    internal unsafe static EoaType* WriteTypeTag(EoaType* h, int type)
    {
        *(int*)h = type;
        return h;
    }

    /// <summary>
    /// Resolves the link through ResolveProxyLink and only reinterprets the resolved pointer as the
    /// target type; no further conversion is applied.
    /// </summary>
    internal unsafe static GcLinkTarget* AsGcHandle(GcLinkSource* h) { return (GcLinkTarget*)ResolveProxyLink((ProxyLink*)h); }

    /// <summary>
    /// Same resolution as AsGcHandle; only the pointer type of the result differs.
    /// </summary>
    internal unsafe static GdLinkTarget* AsGdHandle(GdLinkSource* h) { return (GdLinkTarget*)ResolveProxyLink((ProxyLink*)h); }

    internal unsafe static void delete(void* A_0, void* A_1, PlacementNewScope.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Returns _Where unchanged, so construction happens in storage the caller already holds; the
    /// size argument is ignored.
    /// </summary>
    internal unsafe static void* @new(ulong __unnamed000, void* _Where, PlacementNewScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Clears the first word before assigning so AssignFromManagedString sees empty storage rather
    /// than whatever the memory held. The managed text is then copied in.
    /// </summary>
    internal unsafe static AString* InitAString(AString* h, string pString)
    {
        *(long*)h = 0;
        AssignFromManagedString((ATL.StringStorage*)h, pString);
        return h;
    }

    /// <summary>
    /// Returns the shared manager from AfxGetStringManager; no new manager is created.
    /// </summary>
    internal unsafe static ATL.IAtlStringMgr* GetStringManager() { return AfxGetStringManager(); }

    internal unsafe static void FreeMemory(void* p) { delete(p); }

    internal unsafe static void* AllocateMemory(ulong nSize) { return @new(nSize); }

    /// <summary>
    /// Two-argument placement form: the size is ignored and _Where comes back as the object
    /// address.
    /// </summary>
    internal unsafe static void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Array placement form with the same behaviour as the scalar one: no allocation, _Where
    /// returned.
    /// </summary>
    internal unsafe static void* @new(ulong __unnamed000, void* _Where, ArrayPlacementNewScope.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Maps a Win32 error code to an HRESULT. Values that are zero or negative as int pass through
    /// unchanged, so success and codes already in HRESULT form keep their value. Any other value
    /// keeps its low 16 bits and gains facility 7 and the failure bit: 5 becomes 0x80070005, which
    /// is -2147024891 as int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) { uint h; if((int)x <= 0) { h = x; } else { h = ((uint)(((int)x & 65535) | ((int)7 << 16) | unchecked((int)0x80000000))); } return (int)h; }

    internal static void ThrowOnFailure(int hr)
    {
        // One specific HRESULT becomes a memory exception. Any other value is handed to
        // AfxThrowOleException with hr as the code.
        if(hr == -2147024882) { AfxThrowMemoryException(); } ; AfxThrowOleException(hr);
    }

    /// <summary>
    /// Leaves the section untouched; TryInitCriticalSection does the initialization and reports
    /// failure.
    /// </summary>
    internal unsafe static void InitCriticalSection(ATL.CComCriticalSection* h) { }

    /// <summary>
    /// Returns 0 when initialization succeeds. On failure the thread's last error is mapped to an
    /// HRESULT and returned rather than thrown, using the same rule as HRESULT_FROM_WIN32.
    /// </summary>
    internal unsafe static int TryInitCriticalSection(ATL.CComCriticalSection* h)
    {
        uint dwLastError;
        int hr = 0;
        // Spin count and flags are both 0; a zero return from InitCriticalSectionEx signals
        // failure.
        if(!(InitCriticalSectionEx((_RTL_CRITICAL_SECTION*)h, 0, 0) != 0))
        {
            // Same mapping as HRESULT_FROM_WIN32, written inline: a last error of 8 becomes
            // 0x80070008.
            dwLastError = GetLastError(); uint converted; if((int)dwLastError <= 0) { converted = dwLastError; } else { converted = ((uint)(((int)dwLastError & 65535) | ((int)7 << 16) | unchecked((int)0x80000000))); } hr = (int)converted;
        }
        return hr;
    }

    internal unsafe static int DestroyCriticalSection(ATL.CComCriticalSection* h)
    {
        // Deletes the OS section in place. The CComCriticalSection memory itself is not freed, and
        // 0 is returned unconditionally.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
        return 0;
    }

    internal unsafe static char* CopyBstr(ATL.CComBSTR* h)
    {
        // The first word of the CComBSTR holds the string pointer; zero means there is no string.
        ulong pT = (ulong)(*(long*)h);
        // An empty wrapper yields null rather than an allocated empty string.
        if(pT == 0) { return null; }
        uint nByteLen = SysStringByteLen((char*)pT);
        // Allocates a fresh BSTR of the same byte length and copies the bytes, so embedded nulls
        // survive. The caller owns the returned copy.
        return SysAllocStringByteLen((sbyte*)(*(long*)h), nByteLen);
    }

    /// <summary>
    /// Empty means the pointer is null; a non-null BSTR of length zero counts as not empty.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBstrEmpty(ATL.CComBSTR* h) { return *(long*)h == 0; }

    /// <summary>
    /// Treats the CComVariant as a VARIANT in place and returns VariantCopy's HRESULT unchanged.
    /// </summary>
    internal unsafe static int CopyVariant(ATL.CComVariant* h, tagVARIANT* pSrc) { return VariantCopy((tagVARIANT*)h, pSrc); }

    /// <summary>
    /// Writes the manager pointer into the first word of the nil-string data.
    /// </summary>
    internal unsafe static void SetNilStringManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
    {
        *(long*)h = (long)pMgr;
    }

    /// <summary>
    /// Copies the single 64-bit span value and returns the target for chained assignment.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
    {
        *(long*)h = *(long*)span;
        return h;
    }

    /// <summary>
    /// Reports success without doing any work.
    /// </summary>
    internal static int _AfxInitManaged() { return 0; }

    /// <summary>
    /// An assignment that copies nothing: dcSrc is not read and h is returned unchanged.
    /// </summary>
    [SpecialName]
    internal unsafe static CDumpContext* AssignDumpContext(CDumpContext* h, CDumpContext* dcSrc)
    {
        return h;
    }

    /// <summary>
    /// Reads the source handle before clearing it, so moving a handle onto itself keeps the value.
    /// Afterwards h holds zero and n holds the handle.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CHandle* MoveHandle(ATL.CHandle* n, ATL.CHandle* h)
    {
        void* handle = *(void**)h; *(long*)h = 0; *(void**)n = handle;
        return n;
    }

    /// <summary>
    /// Overwrites the slot without closing or reading the handle that was there before.
    /// </summary>
    internal unsafe static void SetHandleValue(ATL.CHandle* n, void* h) { *(void**)n = h; }

    /// <summary>
    /// Hands the stored handle to the caller and zeroes the slot, so the wrapper no longer holds
    /// it.
    /// </summary>
    internal unsafe static void* ReleaseHandle(ATL.CHandle* h)
    {
        void* handle = *(void**)h; *(long*)h = 0; return handle;
    }

    /// <summary>
    /// Performs no initialization; h is returned as given.
    /// </summary>
    internal unsafe static ATL.CAtlReleaseManagedClassFactories* InitReleaseFactories(ATL.CAtlReleaseManagedClassFactories* h) { return h; }

    /// <summary>
    /// Registers ReleaseFactoriesAtExit with _atexit_m so factory release runs at process shutdown.
    /// </summary>
    internal unsafe static void RegisterAtExit() { _atexit_m(&ReleaseFactoriesAtExit); }

    internal unsafe static ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* h) { return (ATL.IAtlStringMgr*)h; }

    /// <summary>
    /// Runs the shared string-manager initialization. EnsureStringManagerInit below does the same
    /// without needing an object.
    /// </summary>
    internal unsafe static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStaticStringManager(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
    {
        InitStringManagerCore(); return h;
    }

    /// <summary>
    /// Returns the initializer's own address as an untyped pointer.
    /// </summary>
    internal unsafe static void* GetInitializerPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h) { return h; }

    internal unsafe static void EnsureStringManagerInit() { InitStringManagerCore(); }

    /// <summary>
    /// Forwards the exception_ptr's storage to __ExceptionPtrDestroy.
    /// </summary>
    internal unsafe static void DestroyExceptionPtr(std.exception_ptr* h) { __ExceptionPtrDestroy((void*)h); }

    internal static long GetMaxStreamSize() { return long.MaxValue; }

    internal unsafe static void* AllocateBytes(ulong _Bytes) { return @new(_Bytes); }

    /// <summary>
    /// The container-base helpers here and below hold no state and do nothing.
    /// </summary>
    internal unsafe static void DestroyContainerBase(std._Container_base0* h) { }

    internal unsafe static void MoveContainerBase(std._Container_base0* h, std._Container_base0* A_0) { }

    internal unsafe static void SetContainerAllocator(std._Container_base0* h, std._Fake_allocator* A_0) { }

    /// <summary>
    /// Copies only the first word of _Right into h and returns h.
    /// </summary>
    internal unsafe static std._Iterator_base12* AssignIterator(std._Iterator_base12* h, std._Iterator_base12* _Right)
    {
        *(long*)h = *(long*)_Right;
        return h;
    }

    /// <summary>
    /// The fake proxy takes no action on construction or destruction; h is returned as given.
    /// </summary>
    internal unsafe static std._Fake_proxy_ptr_impl* InitFakeProxyPtr(std._Fake_proxy_ptr_impl* h, std._Fake_allocator* A_0, std._Container_base0* A_1)
    {
        return h;
    }

    internal unsafe static void DestroyFakeProxyPtr(std._Fake_proxy_ptr_impl* h) { }

    [SpecialName]
    internal unsafe static std.EmptyPlaceholder* AssignSharedHandle(std.EmptyPlaceholder* h, std.EmptyPlaceholder* A_0)
    {
        return h;
    }

    /// <summary>
    /// Assignment resets the count to zero instead of copying A_0's count, so an assigned object
    /// starts with no references of its own. The private and thread-safe counts below follow the
    /// same rule.
    /// </summary>
    [SpecialName]
    internal unsafe static ReferenceCount* AssignReferenceCount(ReferenceCount* h, ReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    [SpecialName]
    internal unsafe static PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* h, PrivateReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Sets the count to zero regardless of its previous value.
    /// </summary>
    internal unsafe static ReferenceCount* ResetReferenceCount(ReferenceCount* h)
    {
        *(int*)h = 0;
        return h;
    }

    [SpecialName]
    internal unsafe static ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* A_0)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Clears the holder's single pointer word.
    /// </summary>
    internal unsafe static ReferenceableClass.ProxyHolder* ResetProxyHolder(ReferenceableClass.ProxyHolder* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Stores ptr as the proxied object; no count on ptr is changed here.
    /// </summary>
    internal unsafe static void InitProxyObject(ProxyObject* h, ExplicitCtorTag __unnamed000, ReferenceableClass* ptr)
    {
        *(long*)h = (long)ptr;
    }

    internal unsafe static void ResetFieldLocation(FieldLocation* h) { }

    /// <summary>
    /// Every location is reported valid regardless of h.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFieldLocationValid(FieldLocation* h) { return true; }

    /// <summary>
    /// Assigning settings copies nothing and returns h.
    /// </summary>
    [SpecialName]
    internal unsafe static AllocatorSettings* AssignPe(AllocatorSettings* h, AllocatorSettings* A_0)
    {
        return h;
    }

    /// <summary>
    /// Fixed values independent of h: 16-byte alignment here and 8-byte words in GetWordSize.
    /// </summary>
    internal unsafe static ulong GetAllocAlignment(AllocatorMetrics* h) { return (ulong)(16); }

    internal unsafe static ulong GetWordSize(AllocatorMetrics* h) { return (ulong)(8); }

    /// <summary>
    /// The string base and value destructors below release nothing.
    /// </summary>
    internal unsafe static void DestroyTaBase(std.WideStringBase* h) { }

    internal unsafe static void DestroyKdBase(std.NarrowStringBase* h) { }

    internal unsafe static void DestroyTdBase(std.WideStringValue* h) { }

    internal unsafe static void DestroyJqBase(std.NarrowStringValue* h) { }

    /// <summary>
    /// These string-to-allocator casts only reinterpret the pointer and apply no offset.
    /// </summary>
    internal unsafe static std.WideCharAllocator* CastOsToTl(std.WideStringStorage* h) { return (std.WideCharAllocator*)h; }

    internal unsafe static void DestroyTdBuffer(std.WideStringValue._Bxty* h) { }

    internal unsafe static std.ByteAllocator* CastErToKe(std.NarrowStringStorage* h) { return (std.ByteAllocator*)h; }

    internal unsafe static std.ByteAllocator* ConvertErToKe(std.NarrowStringStorage* h) { return (std.ByteAllocator*)h; }

    internal unsafe static void DestroyJqBuffer(std.NarrowStringValue._Bxty* h) { }

    /// <summary>
    /// Constructing one allocator from another copies no state.
    /// </summary>
    internal unsafe static std.ByteAllocator* InitKeWithAllocator(std.ByteAllocator* h, std.ByteAllocator* _Al)
    {
        return h;
    }

    [SpecialName]
    internal unsafe static std.ByteAllocator* AssignKe(std.ByteAllocator* h, std.ByteAllocator* A_0)
    {
        return h;
    }

    internal unsafe static std.WideCharAllocator* CastTaToTl(std.WideStringBase* h) { return (std.WideCharAllocator*)h; }

    internal unsafe static std.WideCharAllocator* ConvertOsToTl(std.WideStringStorage* h) { return (std.WideCharAllocator*)h; }

    /// <summary>
    /// AssignOs and AssignEr leave the target unchanged.
    /// </summary>
    internal unsafe static void AssignOs(std.WideStringStorage* h, std.WideStringStorage* _Right)
    {
    }

    internal unsafe static void ResetTd(std.WideStringValue* h) { }

    internal unsafe static std.WideCharAllocator* InitTlWithAllocator(std.WideCharAllocator* h, std.WideCharAllocator* _Al)
    {
        return h;
    }

    internal unsafe static std.ByteAllocator* CastKdToKe(std.NarrowStringBase* h) { return (std.ByteAllocator*)h; }

    internal unsafe static std.ByteAllocator* ConvertKdToKe(std.NarrowStringBase* h) { return (std.ByteAllocator*)h; }

    internal unsafe static void AssignEr(std.NarrowStringStorage* h, std.NarrowStringStorage* _Right)
    {
    }

    internal unsafe static void ResetJq(std.NarrowStringValue* h) { }

    /// <summary>
    /// Copies one element; CopyChar does the same for 16-bit chars.
    /// </summary>
    internal unsafe static void CopySByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal unsafe static void CopyChar(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    [SpecialName]
    internal unsafe static std.WideCharAllocator* AssignTl(std.WideCharAllocator* h, std.WideCharAllocator* A_0)
    {
        return h;
    }

    /// <summary>
    /// On equal values _Left is returned, so ties favour the first argument.
    /// </summary>
    internal unsafe static ulong* MaxUlongPtr(ulong* _Left, ulong* _Right)
    {
        ulong* larger; if(*(ulong*)_Left >= *(ulong*)_Right) { larger = _Left; } else { larger = _Right; } return larger;
    }

    internal unsafe static std.WideCharAllocator* ConvertTaToTl(std.WideStringBase* h) { return (std.WideCharAllocator*)h; }

    /// <summary>
    /// Forwards to ResetScopedState for the given state.
    /// </summary>
    internal unsafe static void ResetAtlSq(ATL.ScopedState* h) { ResetScopedState(h); }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign; the mask only works when nAlign is a power of
    /// two. For n = 13 and nAlign = 8, (13 + 7) &amp; ~7 gives 16, and 16 stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign) { return (n + (int)nAlign - 1 & ~((int)nAlign - 1)); }

    internal unsafe static ulong* MinUlongPtr(ulong* _Left, ulong* _Right)
    {
        // Equality takes the first branch, so ties also favour _Left here.
        ulong* smaller; if(*(ulong*)_Right >= *(ulong*)_Left) { smaller = _Left; } else { smaller = _Right; } return smaller;
    }

    /// <summary>
    /// The identity and forwarding helpers below return their argument unchanged.
    /// </summary>
    internal unsafe static std.WideCharAllocator* IdentityTl(std.WideCharAllocator* _Arg) { return _Arg; }

    internal unsafe static std.ByteAllocator* IdentityKe(std.ByteAllocator* _Arg) { return _Arg; }

    /// <summary>
    /// Resets leave the pointer slot as it is; the Assign helpers copy one pointer value.
    /// </summary>
    internal unsafe static void ResetCharPtr(char** _Obj) { }

    internal unsafe static void AssignCharPtr(char** _Obj, char** h)
    {
        *_Obj = *h;
    }

    internal unsafe static char* IdentityChar(char* _Ptr) { return _Ptr; }

    internal unsafe static void ResetSBytePtr(sbyte** _Obj) { }

    internal unsafe static void AssignSBytePtr(sbyte** _Obj, sbyte** h)
    {
        *_Obj = *h;
    }

    internal unsafe static sbyte* IdentitySByte(sbyte* _Ptr) { return _Ptr; }

    internal unsafe static std.WideStringValue* IdentityTd(std.WideStringValue* _Val) { return _Val; }

    internal unsafe static std.WideStringValue* ForwardTd(std.WideStringValue* _Val) { return _Val; }

    internal unsafe static std.NarrowStringValue* IdentityJq(std.NarrowStringValue* _Val) { return _Val; }

    internal unsafe static std.NarrowStringValue* ForwardJq(std.NarrowStringValue* _Val) { return _Val; }

    /// <summary>
    /// Fixed limits independent of the object passed in; the wide storage limit is one less than
    /// the narrow one.
    /// </summary>
    internal unsafe static ulong GetOsMaxSize(std.WideStringStorage* h) { return (ulong)(9223372036854775806L); }

    internal unsafe static ulong GetErMaxSize(std.NarrowStringStorage* h) { return (ulong)(9223372036854775807L); }

    internal unsafe static ulong GetTlMaxSize(std.WideCharAllocator* A_0) { return (ulong)(9223372036854775807L); }

    /// <summary>
    /// The byte allocator places no limit below the full ulong range.
    /// </summary>
    internal unsafe static ulong GetKeMaxSize(std.ByteAllocator* A_0) { return ulong.MaxValue; }

    internal unsafe static std.WideCharAllocator* ForwardTl(std.WideCharAllocator* _Arg) { return _Arg; }

    /// <summary>
    /// Adds one slot for the terminator, allocates that many chars, then restores *_Capacity so the
    /// caller's count excludes the terminator. A capacity of 15 allocates 16 chars (32 bytes), and
    /// the caller still sees 15.
    /// </summary>
    internal unsafe static char* AllocateTlBuffer(std.WideCharAllocator* _Al, ulong* _Capacity)
    {
        *_Capacity = *_Capacity + 1;
        ulong _Count_ = *(ulong*)_Capacity;
        char* _Result = AllocateTlChars(_Al, _Count_);
        *_Capacity = *_Capacity - 1;
        return _Result;
    }

    internal unsafe static void AssignCharObj(char** _Obj, char** h)
    {
        *_Obj = *h;
    }

    internal unsafe static std.ByteAllocator* ForwardKe(std.ByteAllocator* _Arg) { return _Arg; }

    /// <summary>
    /// Same terminator rule, counted in bytes. A capacity of 4095 asks for 4096 bytes and so takes
    /// the large-block path; the capacity is restored afterwards.
    /// </summary>
    internal unsafe static sbyte* AllocateKeBuffer(std.ByteAllocator* _Al, ulong* _Capacity)
    {
        *_Capacity = *_Capacity + 1;
        ulong _Bytes_ = *(ulong*)_Capacity;
        // Requests of 4096 bytes or more go to AllocateLargeBlock, smaller nonzero ones to @new,
        // and zero yields null. The allocators below repeat this rule.
        void* block; if(_Bytes_ >= 4096) { block = AllocateLargeBlock(_Bytes_); } else if(_Bytes_ != 0) { block = @new(_Bytes_); } else { block = null; }
        *_Capacity = *_Capacity - 1;
        return (sbyte*)block;
    }

    internal unsafe static void AssignSByteObj(sbyte** _Obj, sbyte** h)
    {
        *_Obj = *h;
    }

    internal unsafe static char** IdentityCharPtrVal(char** _Val) { return _Val; }

    internal unsafe static char** IdentityCharPtrArg(char** _Arg) { return _Arg; }

    internal unsafe static sbyte** IdentitySBytePtrVal(sbyte** _Val) { return _Val; }

    internal unsafe static sbyte** IdentitySBytePtrArg(sbyte** _Arg) { return _Arg; }

    /// <summary>
    /// Reads the count once through the pointer. Unlike AllocateTlBuffer, no terminator slot is
    /// added.
    /// </summary>
    internal unsafe static char* AllocateTlCount(std.WideCharAllocator* _Al, ulong* _Count) { return AllocateTlChars(_Al, *(ulong*)_Count); }

    internal unsafe static char** IdentityCharPtrRef(char** _Arg) { return _Arg; }

    /// <summary>
    /// The count is already in bytes, so there is no scaling or length check before the size rule.
    /// </summary>
    internal unsafe static sbyte* AllocateKeCount(std.ByteAllocator* _Al, ulong* _Count)
    {
        ulong _Bytes_ = *(ulong*)_Count;
        void* block; if(_Bytes_ >= 4096) { block = AllocateLargeBlock(_Bytes_); } else if(_Bytes_ != 0) { block = @new(_Bytes_); } else { block = null; }
        return (sbyte*)block;
    }

    internal unsafe static sbyte** IdentitySBytePtrRef(sbyte** _Arg) { return _Arg; }

    internal unsafe static char* AllocateTlChars(std.WideCharAllocator* h, ulong _Count)
    {
        if(_Count > 9223372036854775807L) { ThrowBadArrayLength(); }
        ulong _Bytes_ = (ulong)(_Count * 2);
        void* block; if(_Bytes_ >= 4096) { block = AllocateLargeBlock(_Bytes_); } else if(_Bytes_ != 0) { block = @new(_Bytes_); } else { block = null; }
        return (char*)block;
    }

    /// <summary>
    /// One byte per element, so the count is the byte size with no length check.
    /// </summary>
    internal unsafe static sbyte* AllocateKeBytes(std.ByteAllocator* h, ulong _Count)
    {
        ulong _Bytes_ = (ulong)_Count;
        void* block; if(_Bytes_ >= 4096) { block = AllocateLargeBlock(_Bytes_); } else if(_Bytes_ != 0) { block = @new(_Bytes_); } else { block = null; }
        return (sbyte*)block;
    }

    internal unsafe static void* AllocateRawBytes(ulong _Bytes)
    {
        // Untyped form of the same rule: 4096 and above via AllocateLargeBlock, 1 to 4095 via
        // @new, and 0 returns null with nothing allocated.
        if(_Bytes >= 4096) { return AllocateLargeBlock(_Bytes); } if(_Bytes != 0) { return @new(_Bytes); } return null;
    }

    /// <summary>
    /// Applies the same limit as AllocateTlChars so the doubled value fits in a ulong:
    /// long.MaxValue chars gives 2^64 - 2 bytes.
    /// </summary>
    internal static ulong GetCharByteCount(ulong _Count) { if(_Count > 9223372036854775807L) { ThrowBadArrayLength(); } return (ulong)(_Count * 2); }

    /// <summary>
    /// The count is returned unchanged.
    /// </summary>
    internal static ulong IdentityCount(ulong _Count) { return _Count; }

    /// <summary>
    /// Wraps the native pointer in a new proxy and passes owned to its constructor unchanged.
    /// </summary>
    internal unsafe static object AcceptImportedElementsProxy_AcceptImportedElements_Creator(AcceptImportedElements* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy(pNativeObj, owned);
    }

    internal unsafe static void ResetAjdHandle(APIUnmanagedBoxes.ManagedTypeHandle* h)
    {
        // Releases the GC handle held in the box through ReleaseGCHandle.
        ReleaseGCHandle((GCHandleReleaser*)h);
    }

    internal unsafe static APIUnmanagedBoxes.ManagedTypeHandle* AssignAjdHandle(APIUnmanagedBoxes.ManagedTypeHandle* h, APIUnmanagedBoxes.ManagedTypeHandle* A_0)
    {
        // Clones A_0's GC handle into h through CloneGcHandle and returns h for chaining.
        CloneGcHandle((GCHandleReleaser*)h, (GCHandleReleaser*)A_0);
        return h;
    }

    internal unsafe static void ConvertElementIdToProxy(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        // Copies the ElementId value into a new proxy; the native object is not kept.
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*(ElementId*)nativeObj);
    }

    internal unsafe static void ConvertPointerToIntPtr(void* nativeObj, ref nint managedObj, _api_proxytype_tag_implicit __unnamed002)
    {
        // Wraps the raw address only; nothing at the address is copied.
        var pointer = new IntPtr(nativeObj);
        managedObj = pointer;
    }

    /// <summary>
    /// Clears the first word, leaving the handle empty; ResetEb, ResetAjk, ResetAjq and ResetLm
    /// below do the same.
    /// </summary>
    internal unsafe static NativeSlotHandle* ResetJx(NativeSlotHandle* h)
    {
        *(long*)h = 0;
        return h;
    }

    internal unsafe static IntArrayHandle* ResetEb(IntArrayHandle* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// A null proxy with AllowNull writes a null pointer, and with any other option it throws an
    /// argument-null exception. With no convParam nothing is written and *nativeObj keeps its
    /// value. A non-null proxy yields its native document pointer, and the converters below follow
    /// these same rules.
    /// </summary>
    internal unsafe static void ConvertDocumentProxyToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    // The exception carries a fixed function identifier together with convParam's
                    // ArgName and its text.
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsADocument();
        }
    }

    /// <summary>
    /// Stores the section pointer before entering so LeaveCriticalBlock can find it later. Each
    /// enter needs one matching leave on the same thread, as Win32 critical sections require.
    /// </summary>
    internal unsafe static DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)h = cs;
        EnterCriticalSection(cs);
        return h;
    }

    internal unsafe static void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
    {
        // Leaves the section saved by EnterCriticalBlock rather than taking it as an argument.
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
    }

    /// <summary>
    /// Accepts a pointer and releases nothing.
    /// </summary>
    internal unsafe static void NoOpRelease(void* A_0) { }

    /// <summary>
    /// Reads the first 64-bit word as the value.
    /// </summary>
    internal unsafe static long GetInt64Value(Int64Wrapper* h) { return *(long*)h; }

    /// <summary>
    /// Runs the destructor first, then frees the 40-byte block only when bit 0 of A_0 is set. With
    /// flags 0 the object is destroyed in place and its memory kept; with flags 1 the memory is
    /// released too. The original address is returned either way.
    /// </summary>
    internal unsafe static void* DeleteCodeCheckingServiceData(CodeCheckingParameterServiceData* h, uint A_0)
    {
        DestructCodeCheckingServiceData(h);
        if(((uint)A_0 & 1) != 0) { delete((void*)h, 40); }
        return (void*)h;
    }

    internal unsafe static void ConvertCodeCheckingServiceDataToProxy(CodeCheckingParameterServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy managedObj)
    {
        // A null native pointer maps to a null proxy rather than a wrapper around null.
        if(nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Passing false creates the proxy without handing it ownership of nativeObj.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ConvertCodeCheckingProxyToNative(Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy managedObj, CodeCheckingParameterServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APICodeCheckingParameterServiceDataProxyTypeConverter.h", 72, "APICodeCheckingParameterServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCodeCheckingParameterServiceData();
        }
    }

    internal unsafe static void ConvertConnectionInputPointInfoToProxy(ConnectionInputPointInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy managedObj)
    {
        // Delegates to WrapConnectionInputPointInfo and passes the managed reference through.
        WrapConnectionInputPointInfo(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertConnectionInputPointInfoProxyToNative(Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy managedObj, ConnectionInputPointInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIConnectionInputPointInfoProxyTypeConverter.h", 80, "APIConnectionInputPointInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConnectionInputPointInfo();
        }
    }

    internal unsafe static void ConvertConnectionInputPointToProxy(ConnectionInputPointHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj)
    {
        // The handle slot holds the native pointer, read once before anything changes.
        ConnectionInputPoint* point = *(ConnectionInputPoint**)nativeObj;
        // A non-null pointer moves into the proxy: the slot is zeroed first so the handle no
        // longer holds it, and the proxy constructor receives the pointer.
        if(point == null) { managedObj = null; } else { ConnectionInputPoint* owned = point; *(long*)nativeObj = 0; managedObj = new Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy(owned); }
    }

    internal unsafe static void WrapConnectionInputPoint(ConnectionInputPoint* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj)
    {
        // Passes the address of its own parameter as the handle, so the zeroing clears only this
        // local copy. The caller's pointer keeps its value while the proxy receives it.
        ConvertConnectionInputPointToProxy((ConnectionInputPointHandle*)&nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertConnectionInputPointProxyToNative(Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj, ConnectionInputPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIConnectionInputPointProxyTypeConverter.h", 80, "APIConnectionInputPointProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConnectionInputPoint();
        }
    }

    /// <summary>
    /// Same destroy-then-free rule, with a 40-byte block freed when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteConnectionTypeChangedServiceData(ConnectionTypeChangedServiceData* h, uint A_0)
    {
        DestructConnectionTypeChangedServiceData(h);
        if(((uint)A_0 & 1) != 0) { delete((void*)h, 40); }
        return (void*)h;
    }

    internal unsafe static void ConvertConnectionTypeChangedServiceDataToProxy(ConnectionTypeChangedServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy managedObj)
    {
        if(nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Created with false, so this proxy does not own the native data either.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ConvertConnectionTypeChangedProxyToNative(Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy managedObj, ConnectionTypeChangedServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIConnectionTypeChangedServiceDataProxyTypeConverter.h", 72, "APIConnectionTypeChangedServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConnectionTypeChangedServiceData();
        }
    }

    /// <summary>
    /// Destroy-then-free with a 32-byte block when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteExtElemChangeBeamSectionRegistry(ExtElemChangeBeamSectionRegistry* h, uint A_0)
    {
        DestructExtElemChangeBeamSectionRegistry(h);
        if(((uint)A_0 & 1) != 0) { delete((void*)h, 32); }
        return (void*)h;
    }

    internal unsafe static NativeWord005* ResetAjk(NativeWord005* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Passes the native pointer and owned flag straight to the registry proxy.
    /// </summary>
    internal unsafe static object ExtElemChangeBeamSectionRegistryProxy_ExtElemChangeBeamSectionRegistry_Creator(ExtElemChangeBeamSectionRegistry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.ExtElemChangeBeamSectionRegistryProxy(pNativeObj, owned);
    }

    [SpecialName]
    internal unsafe static CurveLoopOpenFlagSettingAccessor* AssignCurveLoopOpenFlagSetting(CurveLoopOpenFlagSettingAccessor* h, CurveLoopOpenFlagSettingAccessor* A_0)
    {
        return h;
    }

    /// <summary>
    /// CurveLoop conversion follows the shared null policy: AllowNull writes null, other options
    /// throw, and a missing convParam leaves *nativeObj as it was.
    /// </summary>
    internal unsafe static void ConvertCurveLoopProxyToNative(Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 76, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCurveLoop();
        }
    }

    /// <summary>
    /// Destroy-then-free with a 56-byte block when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteFramingProfileServiceData(FramingProfileServiceData* h, uint A_0)
    {
        DestructFramingProfileServiceData(h);
        if(((uint)A_0 & 1) != 0) { delete((void*)h, 56); }
        return (void*)h;
    }

    internal unsafe static FramingProfileDataHandle* ResetAjq(FramingProfileDataHandle* h)
    {
        *(long*)h = 0;
        return h;
    }

    internal unsafe static void ConvertFramingProfileServiceDataToProxy(FramingProfileServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy managedObj)
    {
        if(nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Non-owning wrapper, as with the other service-data converters.
            managedObj = new Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ConvertFramingProfileProxyToNative(Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy managedObj, FramingProfileServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIFramingProfileServiceDataProxyTypeConverter.h", 72, "APIFramingProfileServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsFramingProfileServiceData();
        }
    }

    /// <summary>
    /// Destroy-then-free with a 48-byte block when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteHoleDefinitionServiceData(HoleDefinitionServiceData* h, uint A_0)
    {
        DestructHoleDefinitionServiceData(h);
        if(((uint)A_0 & 1) != 0) { delete((void*)h, 48); }
        return (void*)h;
    }

    internal unsafe static void ConvertHoleDefinitionServiceDataToProxy(HoleDefinitionServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy managedObj)
    {
        if(nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ConvertHoleDefinitionProxyToNative(Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy managedObj, HoleDefinitionServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if(managedObj == null)
        {
            if(convParam != null)
            {
                if(convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0;
                }
                else
                {
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\inc\\APIHoleDefinitionServiceDataProxyTypeConverter.h", 72, "APIHoleDefinitionServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsHoleDefinitionServiceData();
        }
    }

    internal unsafe static NativeWord043* ResetLm(NativeWord043* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Passes the native pointer and owned flag straight to the hub proxy.
    /// </summary>
    internal unsafe static object HubProxy_Hub_Creator(Hub* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.HubProxy(pNativeObj, owned);
    }

    internal unsafe static void ConvertAStringToManaged(AString* nativeObj, ref string managedObj)
    {
        // new string(char*) copies characters up to the first null, so the managed result does not
        // share the AString buffer.
        managedObj = new string(GetAStringChars(nativeObj));
    }

    /// <summary>
    /// Releases the node handle through ReleaseNodeHandle.
    /// </summary>
    internal unsafe static void ReleaseAju(std.StdNodeHandle* h) { ReleaseNodeHandle((std.ReleasableHandleTwo*)h); }

    internal static void CreateCodeCheckingBridgeCreator() { Autodesk.Revit.Proxy.DB.Structure.ICodeCheckingParameterServerBridgeCreator.create(); }

    /// <summary>
    /// Calls the same create as CreateCodeCheckingBridgeCreator, so constructing this object runs
    /// it; h is returned unchanged.
    /// </summary>
    internal unsafe static BridgeHandles.ICodeCheckingParameterServerBridgeCreatorConstructor* InitCodeCheckingBridgeCreatorCtor(BridgeHandles.ICodeCheckingParameterServerBridgeCreatorConstructor* h)
    {
        Autodesk.Revit.Proxy.DB.Structure.ICodeCheckingParameterServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Calls the connection-type-changed bridge creator's create, matching the code-checking helper
    /// above.
    /// </summary>
    internal static void CreateConnectionTypeChangedBridgeCreator() { Autodesk.Revit.Proxy.DB.Structure.IConnectionTypeChangedServerBridgeCreator.create(); }
}
