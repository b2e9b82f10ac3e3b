/*
 * Helpers that let managed code work with native objects and memory. Small routines stand in for
 * native construction, assignment, destruction and casting by reading and writing raw fields
 * through pointers. Several sized allocators share one rule: a zero size gives null, fewer than
 * 4096 bytes go to new, and 4096 or more go to AllocateLargeBlock; char counts are length-checked
 * and doubled to bytes first. The proxy-to-native converters write a proxy's native pointer into a
 * slot the caller supplies, and for a null proxy they write null, throw or leave the slot as it
 * is, depending on convParam. Other helpers copy BSTRs and variants, turn Win32 errors into
 * HRESULTs, and pair entering and leaving a critical section.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using ATL;
using StandardLib;
using APIUnmanagedBoxes;

internal unsafe partial class Module1
{
    /// <summary>
    /// The first pointer-sized field is cleared before AssignAString runs, so it never sees the uninitialised
    /// bytes of fresh storage.
    /// </summary>
    internal static unsafe AString* InitAStringFromString(AString* h, string pString)
    {
        *(long*)h = (nint)0;
        AssignAString((bn*)h, pString);
        return h;
    }

    /// <summary>
    /// Returns whatever AfxGetStringManager gives. AsStringManager further down reaches the same
    /// interface type from a CAtlStringMgr by a plain pointer cast.
    /// </summary>
    internal static IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    internal static unsafe void FreeNativeMemory(void* p)
    {
        delete(p);
    }

    internal static unsafe void* AllocateNativeMemory(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// Allocates nothing. The object is built in storage the caller already owns, so _Where comes
    /// back unchanged and must have room for _Size bytes.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void* PlacementNewTagged(ulong _Size, void* _Where, e.__clr_placement_new_t _Flag) => PlacementNew(_Size, _Where);

    /// <summary>
    /// This is the standard Win32-to-HRESULT mapping. Zero, and any value whose top bit is set when
    /// read as an int, passes through unchanged. A positive code keeps its low 16 bits and gains
    /// the failure bit and the Win32 facility, so 5 becomes 0x80070005, which is negative as an
    /// int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            result = (x & 65535u) | 2147942400u;
        }
        return (int)result;
    }

    /// <summary>
    /// There is no path that returns quietly. The one value -2147024882 goes to
    /// AfxThrowMemoryException, and every other hr, zero included, goes to AfxThrowOleException, so
    /// call this only after a failure has been detected.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(hr);
        }
    }

    /// <summary>
    /// Leaves h untouched. InitCriticalSectionChecked is the helper that actually hands the section
    /// to lds.
    /// </summary>
    internal static unsafe void InitCriticalSection(CComCriticalSection* h)
    {
    }

    /// <summary>
    /// Returns 0 when lds succeeds. When lds returns zero, GetLastError is read at once, before any
    /// other call can overwrite it, and mapped the same way HRESULT_FROM_WIN32 does, so a failure
    /// comes back as a negative HRESULT.
    /// </summary>
    internal static unsafe int InitCriticalSectionChecked(CComCriticalSection* h)
    {
        uint error;
        int result = 0;
        if (lds((_RTL_CRITICAL_SECTION*)h, 0u, 0u) == 0)
        {
            error = GetLastError();
            uint hresult;
            if ((int)error <= 0)
            {
                hresult = error;
            }
            else
            {
                hresult = (error & 65535u) | 2147942400u;
            }
            result = (int)hresult;
        }
        return result;
    }

    /// <summary>
    /// Always returns 0, because DeleteCriticalSection reports no status. The section must not be
    /// entered again until it is initialised anew.
    /// </summary>
    internal static unsafe int DeleteCriticalSectionHandle(CComCriticalSection* h)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
        return 0;
    }

    /// <summary>
    /// Makes an independent copy of the BSTR held in h's first field, and a null BSTR gives null.
    /// Otherwise SysAllocStringByteLen copies exactly SysStringByteLen bytes, so odd byte lengths
    /// and embedded nulls survive. The caller owns the new string and must free it.
    /// </summary>
    internal static unsafe char* CopyBstr(CComBSTR* h)
    {
        ulong bstr = (ulong)(*(long*)h);
        if (bstr == 0ul)
        {
            return null;
        }
        else
        {
            uint length;
            if (bstr != 0ul)
            {
                length = SysStringByteLen(bstr);
            }
            else
            {
                length = 0u;
            }
            return SysAllocStringByteLen(bstr != 0ul ? *(long*)h : 0L, length);
        }
    }

    /// <summary>
    /// True only when the BSTR pointer is null. An allocated BSTR of length zero counts as not
    /// empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(CComBSTR* h) => *(long*)h == 0L;

    /// <summary>
    /// Returns VariantCopy's HRESULT unchanged, treating the CComVariant as the VARIANT that begins
    /// it.
    /// </summary>
    internal static unsafe int CopyVariant(CComVariant* h, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)h, (tagVARIANT*)pSrc);
    }

    /// <summary>
    /// Stores pMgr in the first pointer-sized field of the nil-string data.
    /// </summary>
    internal static unsafe void SetNilStringManager(CNilStringData* h, IAtlStringMgr* pMgr)
    {
        *(IAtlStringMgr**)h = pMgr;
    }

    /// <summary>
    /// Copies the 64-bit span value from span into h and returns h so calls can chain. Assigning a
    /// span to itself is harmless.
    /// </summary>
    [SpecialName]
    internal static unsafe CFileTimeSpan* AssignFileTimeSpan(CFileTimeSpan* h, CFileTimeSpan* span)
    {
        *(long*)h = *(long*)span;
        return h;
    }

    /// <summary>
    /// Reports 0 without doing any work.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Returns h unchanged and reads nothing from dcSrc.
    /// </summary>
    [SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* h, CDumpContext* dcSrc)
    {
        return h;
    }

    /// <summary>
    /// Transfers ownership in three steps: the handle is read from h, h is cleared, and then the
    /// handle is written to n. Because the read comes first, moving a handle onto itself (n == h)
    /// keeps it, and clearing h leaves n as the only holder.
    /// </summary>
    [SpecialName]
    internal static unsafe CHandle* MoveHandle(CHandle* n, CHandle* h)
    {
        void* handle = *(void**)h;
        *(long*)h = 0L;
        *(void**)n = handle;
        return n;
    }

    /// <summary>
    /// Overwrites n's stored handle directly. Whatever handle n held before is not closed here.
    /// </summary>
    internal static unsafe void SetHandle(CHandle* n, void* h)
    {
        *(void**)n = h;
    }

    /// <summary>
    /// Returns the handle and zeroes the field, so h no longer refers to it and the caller becomes
    /// responsible for closing it.
    /// </summary>
    internal static unsafe void* DetachHandle(CHandle* h)
    {
        void* handle = *(void**)h;
        *(long*)h = 0L;
        return handle;
    }

    internal static unsafe CAtlReleaseManagedClassFactories* ReturnReleaseFactories(CAtlReleaseManagedClassFactories* h)
    {
        return h;
    }

    /// <summary>
    /// Passes the address of hmh to _atexit_m, queuing hmh to run at exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler() => _atexit_m(&hmh);

    internal static unsafe IAtlStringMgr* AsStringManager(CAtlStringMgr* h)
    {
        return (IAtlStringMgr*)h;
    }

    /// <summary>
    /// Runs hmp and then returns h. EnsureStringManagerStatics runs the same hmp without an object.
    /// </summary>
    internal static unsafe CAtlStringMgrStaticInitializer* InitStringManagerStatics(CAtlStringMgrStaticInitializer* h)
    {
        hmp();
        return h;
    }

    internal static unsafe void* GetStaticInitializerPointer(CAtlStringMgrStaticInitializer* h)
    {
        return h;
    }

    internal static unsafe void EnsureStringManagerStatics()
    {
        hmp();
    }

    /// <summary>
    /// Hands h to __ExceptionPtrDestroy. h must not be used afterwards.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(exception_ptr* h)
    {
        __ExceptionPtrDestroy(h);
    }

    internal static long GetMaxInt64() => long.MaxValue;

    internal static unsafe void* AllocateBytes(ulong _Bytes) => @new(_Bytes);

    /// <summary>
    /// Leaves h untouched, as do MoveContainerBase and ConstructContainerWithAllocator below.
    /// </summary>
    internal static unsafe void ResetContainerBase(_Container_base0* h)
    {
    }

    internal static unsafe void MoveContainerBase(_Container_base0* h, _Container_base0* right)
    {
    }

    internal static unsafe void ConstructContainerWithAllocator(_Container_base0* h, _Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Copies only the first 8 bytes of _Right into h.
    /// </summary>
    internal static unsafe _Iterator_base12* CopyIteratorBase(_Iterator_base12* h, _Iterator_base12* _Right)
    {
        *(long*)h = *(long*)_Right;
        return h;
    }

    /// <summary>
    /// Returns h without writing anything, and DestroyFakeProxyPtr does nothing either.
    /// </summary>
    internal static unsafe _Fake_proxy_ptr_impl* InitFakeProxyPtr(_Fake_proxy_ptr_impl* h, _Fake_allocator* allocator, _Container_base0* container) => h;

    internal static unsafe void DestroyFakeProxyPtr(_Fake_proxy_ptr_impl* h)
    {
    }

    /// <summary>
    /// Returns h; nothing is copied from right.
    /// </summary>
    [SpecialName]
    internal static unsafe gj* AssignStateObject(gj* h, gj* right) => h;

    /// <summary>
    /// The target's count is set to zero and right is never read, so assignment never carries
    /// another object's reference count across. The private and thread-safe variants below behave
    /// the same way.
    /// </summary>
    [SpecialName]
    internal static unsafe ReferenceCount* AssignReferenceCount(ReferenceCount* h, ReferenceCount* right)
    {
        *(int*)h = 0;
        return h;
    }

    [SpecialName]
    internal static unsafe PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* h, PrivateReferenceCount* right)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Zeroes the count directly, with the same result as the assignment helpers but without a
    /// source object.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* h)
    {
        *(int*)h = 0;
        return h;
    }

    [SpecialName]
    internal static unsafe ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* right)
    {
        *(int*)h = 0;
        return h;
    }

    /// <summary>
    /// Zeroes the first 8 bytes, leaving the holder without a proxy.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* InitProxyHolder(ReferenceableClass.ProxyHolder* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Stores ptr in the first field and reads nothing from tag.
    /// </summary>
    internal static unsafe void InitProxyObject(ProxyObject* h, ay tag, ReferenceableClass* ptr)
    {
        *(ReferenceableClass**)h = ptr;
    }

    internal static unsafe void ResetFieldLocation(FieldLocation* h)
    {
    }

    /// <summary>
    /// Reports valid whatever h holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFieldLocationValid(FieldLocation* h) => true;

    [SpecialName]
    internal static unsafe gx* AssignGx(gx* h, gx* right) => h;

    /// <summary>
    /// Returns 16 regardless of h, and GetGwSmallSize returns 8 in the same way.
    /// </summary>
    internal static unsafe ulong GetGwLargeSize(gw* h) => 16ul;

    internal static unsafe ulong GetGwSmallSize(gw* h) => 8ul;

    /// <summary>
    /// Has an empty body, as do DestroyLb, DestroyLe and DestroyLf, so nothing is released through
    /// them.
    /// </summary>
    internal static unsafe void DestroyLa(la* h)
    {
    }

    internal static unsafe void DestroyLb(lb* h)
    {
    }

    internal static unsafe void DestroyLe(le* h)
    {
    }

    internal static unsafe void DestroyLf(lf* h)
    {
    }

    /// <summary>
    /// Reinterprets the pointer without any conversion or check; the same address comes back typed
    /// as lo*.
    /// </summary>
    internal static unsafe lo* CastGlToLo(gl* h) => (lo*)h;

    internal static unsafe void DestroyLeBxty(le._Bxty* h)
    {
    }

    internal static unsafe lq* CastGkToLq(gk* h) => (lq*)h;

    internal static unsafe lq* CastGkToLqView(gk* h) => (lq*)h;

    internal static unsafe void DestroyLfBxty(lf._Bxty* h)
    {
    }

    internal static unsafe lq* InitLqWithAllocator(lq* h, lq* _Al) => h;

    [SpecialName]
    internal static unsafe lq* AssignLq(lq* h, lq* right) => h;

    internal static unsafe lo* CastLaToLo(la* h) => (lo*)h;

    internal static unsafe lo* CastGlToLoView(gl* h) => (lo*)h;

    /// <summary>
    /// Has an empty body, as does MoveAssignGk, so nothing moves from _Right into h.
    /// </summary>
    internal static unsafe void MoveAssignGl(gl* h, gl* _Right)
    {
    }

    internal static unsafe void DestroyLeHandle(le* h)
    {
    }

    internal static unsafe lo* InitLoWithAllocator(lo* h, lo* _Al) => h;

    internal static unsafe lq* CastLbToLq(lb* h) => (lq*)h;

    internal static unsafe lq* CastLbToLqView(lb* h) => (lq*)h;

    internal static unsafe void MoveAssignGk(gk* h, gk* _Right)
    {
    }

    internal static unsafe void DestroyLfHandle(lf* h)
    {
    }

    /// <summary>
    /// Copies a single byte.
    /// </summary>
    internal static unsafe void AssignSByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copies one 16-bit char through ushort, so the raw value moves unchanged.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    [SpecialName]
    internal static unsafe lo* AssignLo(lo* h, lo* right) => h;

    /// <summary>
    /// Compares the pointed-to values as unsigned 64-bit numbers and returns the winning pointer,
    /// not its value. On a tie _Left wins: with both values at 7, _Left comes back.
    /// </summary>
    internal static unsafe ulong* MaxOfULongPtr(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static unsafe lo* CastLaToLoView(la* h) => (lo*)h;

    /// <summary>
    /// Delegates entirely to hqp.
    /// </summary>
    internal static unsafe void ResetKq(kq* h)
    {
        hqp(h);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign by adding nAlign-1 and then clearing the low bits, which
    /// works only when nAlign is a power of two. For example, n 10 with nAlign 8 gives 17 &amp; ~7
    /// = 16, and n 16 stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign) => n + (int)nAlign - 1 & ~((int)nAlign - 1);

    /// <summary>
    /// The test is _Right &gt;= _Left, so a tie also returns _Left. With 3 and 3 the result is
    /// _Left; with 5 and 3 it is _Right.
    /// </summary>
    internal static unsafe ulong* MinOfULongPtr(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// The identity helpers in this part return their argument unchanged.
    /// </summary>
    internal static unsafe lo* IdentityLo(lo* _Arg) => _Arg;

    internal static unsafe lq* IdentityLq(lq* _Arg) => _Arg;

    internal static unsafe void DestroyCharPtr(char** _Obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value, not the characters it points to.
    /// </summary>
    internal static unsafe void AssignCharPtr(char** _Obj, char** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe char* IdentityChar(char* _Ptr) => _Ptr;

    internal static unsafe void DestroySBytePtr(sbyte** _Obj)
    {
    }

    internal static unsafe void AssignSBytePtr(sbyte** _Obj, sbyte** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe sbyte* IdentitySByte(sbyte* _Ptr) => _Ptr;

    internal static unsafe le* IdentityLe(le* _Val) => _Val;

    internal static unsafe le* IdentityLeValue(le* _Val) => _Val;

    internal static unsafe lf* IdentityLf(lf* _Val) => _Val;

    internal static unsafe lf* IdentityLfValue(lf* _Val) => _Val;

    /// <summary>
    /// The four maximum sizes are fixed constants that ignore their argument. MaxSizeLo's
    /// long.MaxValue equals the largest count AllocateCharArray accepts before doubling it to
    /// bytes, while MaxSizeLq allows the full unsigned range for one-byte elements.
    /// </summary>
    internal static unsafe ulong MaxSizeGl(gl* h) => 9223372036854775806ul;

    internal static unsafe ulong MaxSizeGk(gk* h) => 9223372036854775807ul;

    internal static unsafe ulong MaxSizeLo(lo* allocator) => 9223372036854775807ul;

    internal static unsafe ulong MaxSizeLq(lq* allocator) => ulong.MaxValue;

    internal static unsafe lo* IdentityLoArg(lo* _Arg) => _Arg;

    /// <summary>
    /// Reserves room for a terminator. The capacity is raised by one, that many chars are requested
    /// from AllocateCharArray, and then the capacity is lowered again so the caller sees its own
    /// value. For example, a capacity of 7 asks for 8 chars, which is 16 bytes from new, and
    /// *_Capacity is 7 again on return.
    /// </summary>
    internal static unsafe char* AllocateCharBuffer(lo* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong _Count = (ulong)(*(long*)_Capacity);
        char* result = AllocateCharArray(_Al, _Count);
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return result;
    }

    internal static unsafe void AssignCharPtrRef(char** _Obj, char** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe lq* IdentityLqArg(lq* _Arg) => _Arg;

    /// <summary>
    /// Same terminator rule in bytes. A capacity of 4095 becomes a count of 4096, which crosses
    /// into the AllocateLargeBlock path. A capacity of 10 gives 11 bytes from new.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteBuffer(lq* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong _Count = (ulong)(*(long*)_Capacity);
        void* result;
        if (_Count >= 4096ul)
        {
            result = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0ul)
        {
            result = @new(_Count);
        }
        else
        {
            result = null;
        }
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (sbyte*)result;
    }

    internal static unsafe void AssignSBytePtrRef(sbyte** _Obj, sbyte** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe char** IdentityCharPtr(char** _Val) => _Val;

    internal static unsafe char** IdentityCharPtrArg(char** _Arg) => _Arg;

    internal static unsafe sbyte** IdentitySBytePtr(sbyte** _Val) => _Val;

    internal static unsafe sbyte** IdentitySBytePtrArg(sbyte** _Arg) => _Arg;

    /// <summary>
    /// Adds no terminator slot. *_Count chars go to AllocateCharArray as they are, so they are
    /// length-checked and doubled into bytes.
    /// </summary>
    internal static unsafe char* AllocateCharFromCount(lo* _Al, ulong* _Count) => AllocateCharArray(_Al, (ulong)(*(long*)_Count));

    internal static unsafe char** IdentityCharPtrRef(char** _Arg) => _Arg;

    /// <summary>
    /// Byte version with no terminator slot and no length check: *_Count is the byte count itself.
    /// A count of 4096 goes to AllocateLargeBlock, 100 goes to new, and 0 gives null.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteFromCount(lq* _Al, ulong* _Count)
    {
        ulong _Count2 = (ulong)(*(long*)_Count);
        void* result;
        if (_Count2 >= 4096ul)
        {
            result = AllocateLargeBlock(_Count2);
        }
        else if (_Count2 != 0ul)
        {
            result = @new(_Count2);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    internal static unsafe sbyte** IdentitySBytePtrRef(sbyte** _Arg) => _Arg;

    /// <summary>
    /// Above long.MaxValue the doubling to bytes would overflow 64 bits, so ThrowLengthError is called first. A
    /// count of 10 gives 20 bytes from new, 2048 gives 4096 bytes and goes to AllocateLargeBlock, and 0 allocates
    /// nothing and returns null.
    /// </summary>
    internal static unsafe char* AllocateCharArray(lo* h, ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 2ul;
        void* result;
        if (num >= 4096ul)
        {
            result = AllocateLargeBlock(num);
        }
        else if (num != 0ul)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (char*)result;
    }

    /// <summary>
    /// Uses the same size split as AllocateRawBytes, with _Count read as bytes. h plays no part in
    /// the allocation.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteArray(lq* h, ulong _Count)
    {
        void* result;
        if (_Count >= 4096ul)
        {
            result = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0ul)
        {
            result = @new(_Count);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Requests of 4096 bytes or more go to AllocateLargeBlock and smaller nonzero ones to new. Zero returns null
    /// without allocating, so a null result is not by itself an allocation failure.
    /// </summary>
    internal static unsafe void* AllocateRawBytes(ulong _Bytes)
    {
        if (_Bytes >= 4096ul)
        {
            return AllocateLargeBlock(_Bytes);
        }
        else if (_Bytes != 0ul)
        {
            return @new(_Bytes);
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Performs AllocateCharArray's length check and doubling without allocating. A count of 5
    /// gives 10, and any count above long.MaxValue reaches ThrowLengthError before the
    /// multiplication.
    /// </summary>
    internal static ulong GetCharAllocSize(ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return _Count * 2ul;
    }

    internal static ulong IdentityCount(ulong _Count) => _Count;

    /// <summary>
    /// Stores type in the first 4 bytes and returns h.
    /// </summary>
    internal static unsafe EoaType* SetEoaType(EoaType* h, int type)
    {
        *(int*)h = type;
        return h;
    }

    /// <summary>
    /// DestroyAdo and DestroyAdp both tear down through DestroyProxyLink on the same address, and
    /// AssignAdp copies through AssignProxyLink by viewing both sides as ado.
    /// </summary>
    internal static unsafe void DestroyAdo(ado* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static unsafe void DestroyAdp(adp* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static unsafe adp* AssignAdp(adp* h, adp* right)
    {
        AssignProxyLink((ado*)h, (ado*)right);
        return h;
    }

    /// <summary>
    /// Returns h; nothing is copied from right.
    /// </summary>
    [SpecialName]
    internal static unsafe CurveLoopOpenFlagSettingAccessor* AssignCurveLoopAccessor(CurveLoopOpenFlagSettingAccessor* h, CurveLoopOpenFlagSettingAccessor* right) => h;

    /// <summary>
    /// Bit 0 of flags chooses whether the storage is freed as well. Without it the object is only
    /// destroyed in place by DestructRebarConstrainedHandle. The 48 given to sized delete must equal the object's allocated
    /// size. The returned pointer must not be used when bit 0 was set.
    /// </summary>
    internal static unsafe void* DeleteRebarConstrainedHandle(RebarConstrainedHandle* h, uint flags)
    {
        DestructRebarConstrainedHandle(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 48ul);
        }
        return h;
    }

    /// <summary>
    /// There are three outcomes for a null proxy. AllowNull writes a null native pointer, and any
    /// other option throws naming convParam.ArgName. With no convParam, *nativeObj is left as the
    /// caller set it, so callers should initialise it first.
    /// </summary>
    internal static unsafe void ManagedDocumentToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsADocument();
    }

    /// <summary>
    /// Has the same three null outcomes as ManagedDocumentToNative. A non-null proxy supplies its
    /// pointer through getNativeObjectAsAreaReinforcement.
    /// </summary>
    internal static unsafe void ManagedAreaReinforcementToNative(Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy managedObj, AreaReinforcement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIAreaReinforcementProxyTypeConverter.h", 76, "APIAreaReinforcementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsAreaReinforcement();
    }

    /// <summary>
    /// Reads the first 8 bytes as the value.
    /// </summary>
    internal static unsafe long GetInt64Value(Int64Wrapper* h) => *(long*)h;

    /// <summary>
    /// Follows the same null rules, and a non-null proxy writes the pointer from
    /// getNativeObjectAsDBView.
    /// </summary>
    internal static unsafe void ManagedViewToNative(Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDBViewProxyTypeConverter.h", 76, "APIDBViewProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsDBView();
    }

    /// <summary>
    /// Replaces managedObj with a new proxy built from the ElementId value copied out of
    /// *nativeObj. Whatever managedObj referred to before is simply dropped from the reference.
    /// </summary>
    internal static unsafe void NativeElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Follows the same null pattern, with getNativeObjectAsElement supplying the pointer for a
    /// non-null proxy.
    /// </summary>
    internal static unsafe void ManagedElementToNative(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsElement();
    }

    /// <summary>
    /// This is the const variant: a non-null curve gives the pointer from
    /// getNativeObjectAsConstGCurve, while ManagedCurveToNative below uses getNativeObjectAsGCurve.
    /// Null handling matches ManagedDocumentToNative.
    /// </summary>
    internal static unsafe void ManagedCurveToNativeConst(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 96, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGCurve();
    }

    internal static unsafe void ManagedCurveToNative(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 115, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsGCurve();
    }

    /// <summary>
    /// Line counterpart of the const curve converter, taking the pointer from
    /// getNativeObjectAsConstGLine.
    /// </summary>
    internal static unsafe void ManagedLineToNativeConst(Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 96, "APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGLine();
    }

    /// <summary>
    /// Applies the usual null handling and otherwise writes the pointer from getNativeObjectAsTrf
    /// into the NativeTransform slot.
    /// </summary>
    internal static unsafe void ManagedTransformToNative(Autodesk.Revit.Proxy.DB.TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsTrf();
    }

    /// <summary>
    /// Zeroes the first field and returns h.
    /// </summary>
    internal static unsafe NativeCurveArray* ResetAfd(NativeCurveArray* h)
    {
        *(long*)h = (nint)0;
        return h;
    }

    /// <summary>
    /// Wraps the native pointer in a new proxy, passing owned through to the proxy constructor
    /// unchanged.
    /// </summary>
    internal static unsafe object AreaReinforcementProxy_AreaReinforcement_Creator(AreaReinforcement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy(pNativeObj, owned);

    /// <summary>
    /// Frees the box through FreeGCHandleAmr by viewing it as a GcHandleWrapperB. AssignAfe copies
    /// through CopyGCHandleAmr using the same view.
    /// </summary>
    internal static unsafe void DestroyAfe(TypeBoxHandle* h)
    {
        FreeGCHandleAmr((GcHandleWrapperB*)h);
    }

    internal static unsafe TypeBoxHandle* AssignAfe(TypeBoxHandle* h, TypeBoxHandle* source)
    {
        CopyGCHandleAmr((GcHandleWrapperB*)h, (GcHandleWrapperB*)source);
        return h;
    }

    internal static unsafe object AreaReinforcementTypeProxy_AreaReinforcementType_Creator(AreaReinforcementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementTypeProxy(pNativeObj, owned);

    /// <summary>
    /// Uses the null rules of ManagedDocumentToNative, with getNativeObjectAsBarTypeDiameterOptions
    /// supplying the pointer.
    /// </summary>
    internal static unsafe void ManagedBarTypeDiameterOptionsToNative(Autodesk.Revit.Proxy.DB.BarTypeDiameterOptionsProxy managedObj, BarTypeDiameterOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIBarTypeDiameterOptionsProxyTypeConverter.h", 67, "APIBarTypeDiameterOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsBarTypeDiameterOptions();
    }

    /// <summary>
    /// new string(char*) reads up to the first null char, so the result ends there. managedObj is
    /// replaced outright, not appended to.
    /// </summary>
    internal static unsafe void NativeStringToManaged(AString* nativeObj, ref string managedObj) => managedObj = new string(ReadAStringChars((AString*)nativeObj));

    /// <summary>
    /// Copies only the first 4 bytes of rhs into h.
    /// </summary>
    [SpecialName]
    internal static unsafe ElementIterationOptions* AssignElementIterationOptions(ElementIterationOptions* h, ElementIterationOptions* rhs)
    {
        *(int*)h = *(int*)rhs;
        return h;
    }

    /// <summary>
    /// Applies the same null handling as ManagedDocumentToNative, then writes the native pointer
    /// returned by getNativeObjectAsDBView.
    /// </summary>
    internal static unsafe void ManagedViewScheduleToNative(Autodesk.Revit.Proxy.DB.ViewScheduleProxy managedObj, DBViewSchedule** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDBViewScheduleProxyTypeConverter.h", 76, "APIDBViewScheduleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsDBView();
    }

    /// <summary>
    /// The section is stored in the block before EnterCriticalSection is called, so
    /// LeaveCriticalBlock can later find the section to release. Each EnterCriticalBlock needs a
    /// matching LeaveCriticalBlock on the same block and thread, or threads waiting on cs stay
    /// blocked.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)h = cs;
        EnterCriticalSection(cs);
        return h;
    }

    /// <summary>
    /// Releases the section saved by EnterCriticalBlock, so h must come from that call.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
    }

    internal static unsafe void ReleaseVoidPointer(void* pointer)
    {
    }

    /// <summary>
    /// Follows the same pattern as DeleteRebarConstrainedHandle, with 168 bytes as the sized-delete
    /// size. When bit 0 is clear, the storage stays with the caller.
    /// </summary>
    internal static unsafe void* DeleteBendingDetailProperties(BendingDetailCustomFieldProperties* h, uint flags)
    {
        DestructBendingDetailCustomFieldProperties((BendingDetailCustomFieldProperties*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 168ul);
        }
        return h;
    }

    /// <summary>
    /// A colour is a value, not a pointer, so there is no null to write. AllowNull returns and
    /// leaves *nativeObj as the caller set it.
    /// </summary>
    internal static unsafe void ManagedColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(int*)nativeObj = (int)managedObj.getAColor();
    }

    /// <summary>
    /// Uses the null handling of ManagedDocumentToNative, with the pointer coming from
    /// getNativeObjectAsDimensionStyle.
    /// </summary>
    internal static unsafe void ManagedDimensionStyleToNative(Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionStyleProxyTypeConverter.h", 76, "APIDimensionStyleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsDimensionStyle();
    }

    /// <summary>
    /// A non-null geometry object writes the const node pointer from getNativeObjectAsConstGNode
    /// into the GNode* slot.
    /// </summary>
    internal static unsafe void ManagedGeometryObjectToNative(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = (long)((nint)0);
                    return;
                }
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 96, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGNode();
    }
}
