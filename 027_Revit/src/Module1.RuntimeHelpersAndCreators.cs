/*
 * Supplies the low-level helpers for native structures reached through raw pointers. They cover
 * placement-new and matching delete overloads, ATL and MFC string, BSTR, VARIANT and handle
 * helpers, Win32 critical-section wrappers, and allocation helpers that turn element counts into
 * byte counts before calling @new. Many helpers read or write only the first pointer-sized or
 * integer-sized slot of a native struct, so each one depends on that struct starting with that
 * field. Later methods move objects between proxies and native pointers: the ToNative converters
 * write a native pointer or apply the null policy in a ManagedProxyToNativeParameter, the
 * ToManaged converters wrap native values in new proxies, and the Creator functions build a proxy
 * from a native pointer and an owned flag.
 */
using Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy.Exceptions;


using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is allocated and size and tag are not read. The caller's buffer
    /// _Where comes back as the address to construct into. The tag type only selects which of the
    /// several overloads is called.
    /// </summary>
    internal static unsafe void* PlacementNewAa(ulong size, void* _Where, ClrPlacementA.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete releases nothing, because the memory belongs to whoever
    /// supplied the placement buffer.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, ClrPlacementB.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ClrPlacementB.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ClrPlacementC.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ClrPlacementC.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ClrPlacementD.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ClrPlacementD.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The caller's handle storage is treated as a ProxyLink and constructed in place by
    /// ProxyLink_ctor. The same handle pointer is returned, so the call can be chained where the
    /// link is initialised.
    /// </summary>
    internal static unsafe NativeEditorWeakHandle* SetProxyLink(NativeEditorWeakHandle* handle, SlabShapeEditorNative* ptr)
    {
        // A null editor pointer is passed to ProxyLink_ctor as null without going through asReferenceableClass.
        ReferenceableClass* referenceable = ptr != null ? asReferenceableClass((ReferenceableClass*)ptr) : null;
        ProxyLink_ctor((ProxyLink*)handle, referenceable);
        return handle;
    }

    internal static unsafe void delete(void* memory, void* place, ClrPlacementE.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ClrPlacementE.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The first pointer-sized field of target is cleared before AssignAtlString fills target from pString.
    /// </summary>
    internal static unsafe AString* InitNativeString(AString* target, string pString)
    {
        *(void**)target = null;
        AssignAtlString((ATL.ayk*)target, pString);
        return target;
    }

    /// <summary>
    /// Returns whatever AfxGetStringManager returns. This file passes no argument and adds no
    /// caching of its own.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }

    internal static unsafe void* AllocateMemory(ulong nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void* @new(ulong size, void* _Where, ClrPlacementF.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Values that are zero or negative when read as int pass through unchanged, so existing
    /// HRESULTs and 0 stay as they are. Any other value keeps its low 16 bits and gets 0x80070000
    /// ORed in. For example, x = 5 gives 0x80070005, which is -2147024891 as int. x = 0 stays 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result = (int)x <= 0 ? x : (x & 0xFFFFu) | 0x80070000u;
        return (int)result;
    }

    /// <summary>
    /// Every call reaches a throw helper, including a call with a success code such as 0. The one
    /// value tested below goes to AfxThrowMemoryException, and every other hr goes to
    /// AfxThrowOleException.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe void InitCriticalSection(ATL.CComCriticalSection* section)
    {
    }

    internal static unsafe int TryEnterCriticalSection(ATL.CComCriticalSection* section)
    {
        int hr = 0;
        // GetLastError is read straight after InitializeCriticalSectionEx fails, before any other call can overwrite it.
        // The result is 0 on success, otherwise a failure HRESULT built from that error.
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)section, 0u, 0u) == 0)
        {
            hr = HRESULT_FROM_WIN32(GetLastError());
        }
        return hr;
    }

    /// <summary>
    /// DeleteCriticalSection reports no status, so the result is always 0.
    /// </summary>
    internal static unsafe int ReleaseCriticalSection(ATL.CComCriticalSection* section)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }

    /// <summary>
    /// The BSTR pointer is the first slot of the CComBSTR. A null BSTR returns null with no
    /// allocation. Otherwise the copy is sized from SysStringByteLen, so the full byte length
    /// carries over, embedded zero characters included. The new BSTR comes from
    /// SysAllocStringByteLen, and the caller releases it with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* source)
    {
        char* bstr = *(char**)source;
        if (bstr == null)
        {
            return null;
        }
        uint byteLength = SysStringByteLen(bstr);
        return SysAllocStringByteLen((sbyte*)bstr, byteLength);
    }

    /// <summary>
    /// Only a null BSTR counts as empty. A non-null BSTR of length zero returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* source)
    {
        return *(char**)source == null;
    }

    /// <summary>
    /// The CComVariant is passed to VariantCopy as a plain tagVARIANT, so this relies on the
    /// wrapper having the same layout. VariantCopy clears the old contents of the destination
    /// first, and its HRESULT is returned as is.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* target, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)target, pSrc);
    }

    /// <summary>
    /// The manager pointer is written into the first slot of the nil string data. Nothing is
    /// reference-counted or released here.
    /// </summary>
    internal static unsafe void SetNilStringManager(ATL.CNilStringData* data, ATL.IAtlStringMgr* pMgr)
    {
        *(ATL.IAtlStringMgr**)data = pMgr;
    }

    /// <summary>
    /// The whole span is copied as a single 64-bit value, so the copy relies on the time span being
    /// exactly one long.
    /// </summary>
    internal static unsafe ATL.CFileTimeSpan* AssignTimeSpan(ATL.CFileTimeSpan* target, ATL.CFileTimeSpan* span)
    {
        *(long*)target = *(long*)span;
        return target;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* target, CDumpContext* dcSrc)
    {
        return target;
    }

    /// <summary>
    /// The source is read and cleared before the target is written. When target and source are the
    /// same object, the handle survives: it is read, the slot is set to null, and then the same
    /// handle is written back. After the call the source no longer holds the handle, so only the
    /// target takes part in later cleanup.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* target, ATL.CHandle* source)
    {
        void* handle = *(void**)source;
        *(void**)source = null;
        *(void**)target = handle;
        return target;
    }

    /// <summary>
    /// Stores the raw handle value with no check and no release of a handle the target may already
    /// hold.
    /// </summary>
    internal static unsafe void SetHandleValue(ATL.CHandle* target, void* handle)
    {
        *(void**)target = handle;
    }

    /// <summary>
    /// Ownership moves to the caller: the returned handle is no longer referenced by source, whose
    /// slot is now null.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* source)
    {
        void* handle = *(void**)source;
        *(void**)source = null;
        return handle;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* GetReleaseFactories(ATL.CAtlReleaseManagedClassFactories* factories)
    {
        return factories;
    }

    /// <summary>
    /// AtexitCleanup is registered through _atexit_m to run at exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)&AtexitCleanup);
    }

    internal static unsafe ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* manager)
    {
        return (ATL.IAtlStringMgr*)manager;
    }

    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStaticStringManager(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* initializer)
    {
        // InitializeAtlStringManager runs on every call, and the initializer is returned unchanged.
        InitializeAtlStringManager();
        return initializer;
    }

    internal static unsafe void* GetStaticInitializerPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* initializer)
    {
        return initializer;
    }

    internal static unsafe void EnsureStaticInitialized()
    {
        InitializeAtlStringManager();
    }

    /// <summary>
    /// Passes the exception_ptr to __ExceptionPtrDestroy, which runs its destruction. The storage
    /// at the pointer is not freed here.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* exception)
    {
        __ExceptionPtrDestroy(exception);
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void CopyContainerBase(std._Container_base0* target, std._Container_base0* source)
    {
    }

    internal static unsafe void InitContainerAllocator(std._Container_base0* target, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// The iterator base is copied as one 64-bit value, which covers its first pointer-sized field.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* target, std._Iterator_base12* _Right)
    {
        *(long*)target = *(long*)_Right;
        return target;
    }

    /// <summary>
    /// The count in target is set to zero and source is not read, so the assigned object starts
    /// with a count of 0 whatever count the source had.
    /// </summary>
    internal static unsafe ReferenceCount* AssignReferenceCount(ReferenceCount* target, ReferenceCount* source)
    {
        *(int*)target = 0;
        return target;
    }

    internal static unsafe PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* target, PrivateReferenceCount* source)
    {
        *(int*)target = 0;
        return target;
    }

    /// <summary>
    /// Only the first 32-bit field is written, and it becomes 0.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* target)
    {
        *(int*)target = 0;
        return target;
    }

    internal static unsafe ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* target, ThreadSafeReferenceCount* source)
    {
        *(int*)target = 0;
        return target;
    }

    /// <summary>
    /// Clears the proxy pointer slot of the holder. Any object it pointed to is not released here.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* ResetProxyHolder(ReferenceableClass.ProxyHolder* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// The native pointer is stored in the proxy's first slot as given, with no null check.
    /// </summary>
    internal static unsafe void InitProxyObject(ProxyObject* proxy, ProxyOwnership ownership, ReferenceableClass* ptr)
    {
        *(ReferenceableClass**)proxy = ptr;
    }

    internal static unsafe void DisposeFieldLocation(FieldLocation* location)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFieldLocation(FieldLocation* location)
    {
        return true;
    }

    internal static unsafe BufferBase* AssignBufferBase(BufferBase* target, BufferBase* source)
    {
        return target;
    }

    internal static unsafe ulong GetDefaultAlignment(SizeTraits* traits)
    {
        return 16ul;
    }

    internal static unsafe ulong GetPointerAlignment(SizeTraits* traits)
    {
        return 8ul;
    }

    internal static unsafe void DisposeAllocatorHolder(AllocatorHolder* holder)
    {
    }

    internal static unsafe void DisposeVectorBase(VectorBase* vector)
    {
    }

    internal static unsafe void DisposeStringBase(StringBase* value)
    {
    }

    internal static unsafe void DisposeVectorHolder(VectorHolder* holder)
    {
    }

    /// <summary>
    /// Reinterprets the same address as another type. No offset is applied, so the result points at
    /// the very same bytes as the argument.
    /// </summary>
    internal static unsafe AllocatorRef* ConvertToAllocatorRef(IteratorBase* iterator)
    {
        return (AllocatorRef*)iterator;
    }

    internal static unsafe void DisposeStringBaseValue(StringBaseValue* value)
    {
    }

    internal static unsafe AllocatorProxy* ConvertToAllocatorProxy(IteratorHolder* holder)
    {
        return (AllocatorProxy*)holder;
    }

    internal static unsafe AllocatorProxy* ConvertIteratorToAllocatorProxy(IteratorHolder* holder)
    {
        return (AllocatorProxy*)holder;
    }

    internal static unsafe void DisposeVectorBaseValue(VectorBaseValue* value)
    {
    }

    internal static unsafe AllocatorProxy* AssignAllocatorProxy(AllocatorProxy* target, AllocatorProxy* _Al)
    {
        return target;
    }

    internal static unsafe AllocatorProxy* AssignAllocatorProxyValue(AllocatorProxy* target, AllocatorProxy* source)
    {
        return target;
    }

    internal static unsafe AllocatorRef* ConvertHolderToAllocatorRef(AllocatorHolder* holder)
    {
        return (AllocatorRef*)holder;
    }

    internal static unsafe AllocatorRef* ConvertIteratorToRef(IteratorBase* iterator)
    {
        return (AllocatorRef*)iterator;
    }

    internal static unsafe void AssignIteratorBase2(IteratorBase* target, IteratorBase* _Right)
    {
    }

    internal static unsafe void ResetStringBase(StringBase* value)
    {
    }

    internal static unsafe AllocatorRef* AssignAllocatorRef(AllocatorRef* target, AllocatorRef* _Al)
    {
        return target;
    }

    internal static unsafe AllocatorProxy* ConvertVectorBaseToProxy(VectorBase* vector)
    {
        return (AllocatorProxy*)vector;
    }

    internal static unsafe AllocatorProxy* ConvertVectorBaseToProxyAlt(VectorBase* vector)
    {
        return (AllocatorProxy*)vector;
    }

    internal static unsafe void AssignIteratorHolder(IteratorHolder* target, IteratorHolder* _Right)
    {
    }

    internal static unsafe void ResetVectorHolder(VectorHolder* holder)
    {
    }

    /// <summary>
    /// Copies one element through the pointers. Both pointers must be valid, and the source value
    /// is left unchanged.
    /// </summary>
    internal static unsafe void CopySByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void CopyChar(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe AllocatorRef* AssignAllocatorRefValue(AllocatorRef* target, AllocatorRef* source)
    {
        return target;
    }

    /// <summary>
    /// The pointed-to values are compared, but a pointer is returned. On a tie _Left wins, so when
    /// *_Left equals *_Right the caller gets _Left back.
    /// </summary>
    internal static unsafe ulong* MaxPointer(ulong* _Left, ulong* _Right)
    {
        return *_Left >= *_Right ? _Left : _Right;
    }

    internal static unsafe AllocatorRef* ConvertHolderToAllocatorRefAlt(AllocatorHolder* holder)
    {
        return (AllocatorRef*)holder;
    }

    internal static unsafe void CleanupManagedHolder(ATL.beo* holder)
    {
        ilc(holder);
    }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign. The mask only works when nAlign is a power of
    /// two. For example, n = 10 and nAlign = 8 gives (10 + 7) &amp; ~7 = 16, and n = 16 stays 16. A
    /// very large n can overflow int when nAlign - 1 is added.
    /// </summary>
    internal static int AlignSize(int n, uint nAlign)
    {
        return (n + (int)nAlign - 1) & ~((int)nAlign - 1);
    }

    /// <summary>
    /// Ties again return _Left, because the test is *_Right &gt;= *_Left, so equal values select
    /// the left pointer, as in MaxPointer.
    /// </summary>
    internal static unsafe ulong* MinPointer(ulong* _Left, ulong* _Right)
    {
        return *_Right >= *_Left ? _Left : _Right;
    }

    /// <summary>
    /// Identity helper: the argument pointer is returned untouched, with no copy of the pointed-to
    /// object.
    /// </summary>
    internal static unsafe AllocatorRef* ForwardAllocatorRef(AllocatorRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AllocatorProxy* ForwardAllocatorProxy(AllocatorProxy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyCharPtr(char** _Obj)
    {
    }

    /// <summary>
    /// Copies only the pointer value, so both slots end up referring to the same character data.
    /// </summary>
    internal static unsafe void AssignCharPtr(char** _Obj, char** value)
    {
        *_Obj = *value;
    }

    internal static unsafe char* ForwardChar(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroySBytePtr(sbyte** _Obj)
    {
    }

    internal static unsafe void AssignSBytePtr(sbyte** _Obj, sbyte** value)
    {
        *_Obj = *value;
    }

    internal static unsafe sbyte* ForwardSByte(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe StringBase* ForwardStringBase(StringBase* _Val)
    {
        return _Val;
    }

    internal static unsafe StringBase* ForwardStringBaseAlt(StringBase* _Val)
    {
        return _Val;
    }

    internal static unsafe VectorHolder* ForwardVectorHolder(VectorHolder* _Val)
    {
        return _Val;
    }

    internal static unsafe VectorHolder* ForwardVectorHolderAlt(VectorHolder* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The limit is a fixed constant, and the argument is not read.
    /// </summary>
    internal static unsafe ulong GetMaxSizeIterator(IteratorBase* iterator)
    {
        return 9223372036854775806ul;
    }

    internal static unsafe ulong GetMaxSizeIteratorHolder(IteratorHolder* holder)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe ulong GetMaxSizeAllocatorRef(AllocatorRef* allocator)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe ulong GetMaxSizeAllocatorProxy(AllocatorProxy* allocator)
    {
        return ulong.MaxValue;
    }

    internal static unsafe AllocatorRef* ForwardAllocatorRefArg(AllocatorRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The capacity is raised by one only for the allocation and then put back, so one more element
    /// is allocated than the caller's capacity shows. For example, a capacity of 15 allocates 16
    /// chars, which is 32 bytes through AllocateChars, and *_Capacity reads 15 again afterwards. If
    /// AllocateChars throws, the capacity is left one higher.
    /// </summary>
    internal static unsafe char* AllocateCharBuffer(AllocatorRef* _Al, ulong* _Capacity)
    {
        *_Capacity += 1;
        char* buffer = AllocateChars(_Al, *_Capacity);
        *_Capacity -= 1;
        return buffer;
    }

    internal static unsafe void AssignCharPtrAlt(char** _Obj, char** value)
    {
        *_Obj = *value;
    }

    internal static unsafe AllocatorProxy* ForwardAllocatorProxyArg(AllocatorProxy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pattern as AllocateCharBuffer, but for single-byte elements. A capacity of 15 allocates
    /// 16 bytes, and *_Capacity reads 15 again on return.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteBuffer(AllocatorProxy* _Al, ulong* _Capacity)
    {
        *_Capacity += 1;
        sbyte* buffer = AllocateSBytes(_Al, *_Capacity);
        *_Capacity -= 1;
        return buffer;
    }

    internal static unsafe void AssignSBytePtrAlt(sbyte** _Obj, sbyte** value)
    {
        *_Obj = *value;
    }

    internal static unsafe char** ForwardCharPtr(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** ForwardCharPtrArg(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardSBytePtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** ForwardSBytePtrArg(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unlike AllocateCharBuffer, no extra element is added, so exactly *_Count chars are
    /// requested.
    /// </summary>
    internal static unsafe char* AllocateCharFromCount(AllocatorRef* _Al, ulong* _Count)
    {
        return AllocateChars(_Al, *_Count);
    }

    internal static unsafe char** ForwardCharPtrRef(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* AllocateSByteFromCount(AllocatorProxy* _Al, ulong* _Count)
    {
        return AllocateSBytes(_Al, *_Count);
    }

    internal static unsafe sbyte** ForwardSBytePtrRef(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateChars(AllocatorRef* allocator, ulong _Count)
    {
        // Counts above 2^63 - 1 go to ThrowLengthError before the doubling below, because count * 2 would wrap
        // past the ulong range. For example, 2^63 * 2 wraps to 0.
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return (char*)AllocateRawBytes(_Count * 2ul);
    }

    /// <summary>
    /// Elements are single bytes, so the count is the byte count and no overflow guard is needed
    /// before AllocateRawBytes.
    /// </summary>
    internal static unsafe sbyte* AllocateSBytes(AllocatorProxy* allocator, ulong _Count)
    {
        return (sbyte*)AllocateRawBytes(_Count);
    }

    internal static unsafe void* AllocateRawBytes(ulong _Bytes)
    {
        // Requests of 4096 bytes or more take the @new path, and smaller non-zero ones use plain
        // new. A zero-byte request allocates nothing and returns null, so callers must accept null
        // for an empty buffer.
        if (_Bytes >= 4096ul)
        {
            return @new(_Bytes);
        }
        if (_Bytes != 0ul)
        {
            return @new(_Bytes);
        }
        return null;
    }

    /// <summary>
    /// The same guard as AllocateChars, but it only computes the byte size and allocates nothing.
    /// For example, a count of 10 gives 20 bytes.
    /// </summary>
    internal static ulong GetCharByteCount(ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return _Count * 2ul;
    }

    internal static ulong GetCount(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe ThreadSafeReferenceCount* ResetThreadSafeReferenceCount(ThreadSafeReferenceCount* target)
    {
        *(int*)target = 0;
        return target;
    }

    internal static unsafe IntListHandle* ResetPointerSlot(IntListHandle* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// The section pointer is stored in the block before EnterCriticalSection, so
    /// LeaveCriticalBlock later leaves exactly that section. The block must not be reused for a
    /// different section until it has been left. Under Win32 rules, the leave must happen on the
    /// thread that entered.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)block = cs;
        EnterCriticalSection(cs);
        return block;
    }

    /// <summary>
    /// Reads the section back from the block's first slot. This is valid only after
    /// EnterCriticalBlock has filled that slot for the same block.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)block);
    }

    internal static unsafe void DisposeEmptyPointer(void* pointer)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of the wrapper as a signed 64-bit value.
    /// </summary>
    internal static unsafe long GetInt64Value(Int64Wrapper* wrapper)
    {
        return *(long*)wrapper;
    }

    /// <summary>
    /// DestructAnalyticalPropertiesCell always runs. Bit 1 of flags also frees the memory: with bit 4 set the free is a sized
    /// delete of 48 bytes, otherwise delete does it. With flags 0 only DestructAnalyticalPropertiesCell runs and the memory stays
    /// allocated. The pointer is returned either way and must not be dereferenced once bit 1 was
    /// set.
    /// </summary>
    internal static unsafe void* DeleteAnalyticalPropertiesCell(AnalyticalPropertiesCell* cell, uint flags)
    {
        DestructAnalyticalPropertiesCell(cell);
        // For example, flags 1 calls the unsized delete after the destructor, flags 5 calls the
        // sized delete with 48, and flags 4 alone runs only the destructor, because bit 4 is
        // checked only once bit 1 is set.
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                delete(cell);
            }
            else
            {
                delete(cell, 48ul);
            }
        }
        return cell;
    }

    /// <summary>
    /// Every Creator function follows this form: it wraps the native pointer in a new proxy and
    /// passes the owned flag on, so the proxy type decides whether it later destroys the native
    /// object.
    /// </summary>
    internal static unsafe object ThermalPropertiesProxy_AnalyticalPropertiesCell_Creator(AnalyticalPropertiesCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ThermalPropertiesProxy(pNativeObj, owned);
    }

    internal static unsafe object CeilingAndFloorProxy_CeilingAndFloor_Creator(CeilingAndFloor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CeilingAndFloorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Null policy shared by every ToNative converter below. A null proxy with a null convParam
    /// leaves *nativeObj exactly as it was. AllowNull writes null. Any other option throws
    /// ArgumentNullExceptionProxy, naming convParam.ArgName and the converter that failed. A
    /// non-null proxy writes its native pointer.
    /// </summary>
    internal static unsafe void MarshalDocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsADocument();
        }
    }

    internal static unsafe void MarshalCurveLoopToNative(CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 76, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCurveLoop();
        }
    }

    /// <summary>
    /// The native ElementId is read through the pointer and handed to a new proxy, which replaces
    /// whatever managedObj held. nativeObj must not be null.
    /// </summary>
    internal static unsafe void MarshalElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj)
    {
        managedObj = new ElementIdProxy(*nativeObj);
    }

    internal static unsafe void MarshalLineToNative(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The cast to GeometryObjectProxy means any equality operator declared for that type
        // decides what counts as null here. The is null tests in the document and curve loop
        // converters do not use an overloaded operator.
        if ((GeometryObjectProxy)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 96, "APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGLine();
        }
    }

    internal static unsafe DocumentListHandle* ResetManagedHandleSlot(DocumentListHandle* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    internal static unsafe object CeilingProxy_Ceiling_Creator(Ceiling* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CeilingProxy(pNativeObj, owned);
    }

    internal static unsafe object CeilingTypeProxy_CompoundCeilingType_Creator(CompoundCeilingType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CeilingTypeProxy(pNativeObj, owned);
    }

    internal static unsafe void MarshalCompoundStructureLayerToManaged(CompoundStructureLayer* nativeObj, ref CompoundStructureLayerProxy managedObj)
    {
        ConvertCompoundLayerToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void MarshalCompoundStructureLayerToNative(CompoundStructureLayerProxy managedObj, CompoundStructureLayer** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APICompoundStructureLayerProxyTypeConverter.h", 80, "APICompoundStructureLayerProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCompoundStructureLayer();
        }
    }

    /// <summary>
    /// Ownership moves out of the handle. On a non-null structure the handle's slot is cleared and
    /// the pointer goes into the new proxy, so the handle will not release it again. A null
    /// structure sets managedObj to null and leaves the handle unchanged.
    /// </summary>
    internal static unsafe void MarshalCompoundStructureToManaged(CompoundStructureHandle* nativeObj, ref CompoundStructureProxy managedObj)
    {
        CompoundStructure* structure = *(CompoundStructure**)nativeObj;
        if (structure == null)
        {
            managedObj = null;
        }
        else
        {
            *(CompoundStructure**)nativeObj = null;
            managedObj = new CompoundStructureProxy(structure);
        }
    }

    internal static unsafe void MarshalCompoundStructureToNative(CompoundStructureProxy managedObj, CompoundStructure** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APICompoundStructureProxyTypeConverter.h", 80, "APICompoundStructureProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCompoundStructure();
        }
    }

    internal static unsafe void MarshalControlledDocAccessToNative(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
        }
    }

    internal static unsafe void MarshalWallSweepInfoToManaged(WallSweepInfo* nativeObj, ref WallSweepInfoProxy managedObj)
    {
        ConvertWallSweepInfoToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void MarshalWallSweepInfoToNative(WallSweepInfoProxy managedObj, WallSweepInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIWallSweepInfoProxyTypeConverter.h", 80, "APIWallSweepInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsWallSweepInfo();
        }
    }

    /// <summary>
    /// Uses the same flag scheme as DeleteAnalyticalPropertiesCell. Here CompoundStructure_dtor always runs, the unsized delete is
    /// the plain free, and the sized delete is 72 bytes.
    /// </summary>
    internal static unsafe void* DeleteCompoundStructure(CompoundStructure* structure, uint flags)
    {
        CompoundStructure_dtor(structure);
        // For example, flags 1 runs the unsized delete, flags 5 runs the sized delete of 72 bytes,
        // and flags 0 or 4 only runs CompoundStructure_dtor, leaving the memory allocated.
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                delete(structure);
            }
            else
            {
                delete(structure, 72ul);
            }
        }
        return structure;
    }

    internal static unsafe CompoundLayerListHandle* ResetReferenceSlot(CompoundLayerListHandle* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    internal static unsafe void MarshalContourSettingItemToNative(ContourSettingItemProxy managedObj, ContourSettingItem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIContourSettingItemProxyTypeConverter.h", 76, "APIContourSettingItemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsContourSettingItem();
        }
    }

    internal static unsafe void MarshalContourSettingCellBaseToNative(ContourSettingProxy managedObj, ContourSettingCellBase** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIContourSettingCellBaseProxyTypeConverter.h", 76, "APIContourSettingCellBaseProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsContourSettingCellBase();
        }
    }

    internal static unsafe object ContourSettingProxy_ContourSettingCellBase_Creator(ContourSettingCellBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ContourSettingProxy(pNativeObj, owned);
    }

    internal static unsafe object ContourSettingItemProxy_ContourSettingItem_Creator(ContourSettingItem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ContourSettingItemProxy(pNativeObj, owned);
    }

    internal static unsafe object CurtainSystemTypeProxy_CurtaSystemAttr_Creator(CurtaSystemAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CurtainSystemTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The native pointer is cast to HostObj* before the proxy constructor is called, so that
    /// constructor receives the same address typed as HostObj*.
    /// </summary>
    internal static unsafe object CurtainSystemBaseProxy_CurtaSystemBase_Creator(CurtaSystemBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CurtainSystemBaseProxy((HostObj*)pNativeObj, owned);
    }

    internal static unsafe object CurtainSystemProxy_CurtaSystem_Creator(CurtaSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CurtainSystemProxy(pNativeObj, owned);
    }

    internal static unsafe object CurtainGridLineProxy_CurtainGridLine_Creator(CurtainGridLine* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CurtainGridLineProxy(pNativeObj, owned);
    }

    internal static unsafe object DefaultDivideSettingsProxy_DefaultDivideSettings_Creator(DefaultDivideSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DefaultDivideSettingsProxy(pNativeObj, owned);
    }
}
