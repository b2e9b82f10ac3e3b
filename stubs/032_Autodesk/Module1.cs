// Stand-in for the host program's native functions that part 032 calls and nothing declares.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Layouts kept here only: a list node is two links followed by its value; a BSTR keeps its byte
/// length in the four bytes before its characters; an object's runtime class holds its base class
/// at 0. Every other object of the part owns nothing beyond its zeroed block.
/// </summary>
internal unsafe partial class Module1
{
    // Heap.
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void* AllocateLargeBlock(ulong size) { return NativeHost.Heap.New(size); }
    internal static void* AllocateArray(ulong count, ulong size, long hint) { return NativeHost.Heap.New(count * size); }
    internal static void* AllocateArray(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
    internal static void FreeStorage(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeCurveLoop(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeTopographyLinkLoadOption(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeToposurfaceData(ToposurfaceData* p) { NativeHost.Heap.Delete(p); }
    /// <summary>
    /// MFC throws a CMemoryException here; this stub raises the managed OutOfMemoryException
    /// instead.
    /// </summary>
    internal static void AfxThrowMemoryException() { throw new OutOfMemoryException(); }
    internal static void AfxThrowOleException(int hr) { throw new COMException(string.Empty, hr); }

    // Copies.
    internal static void memmove(void* to, void* from, ulong count) { Buffer.MemoryCopy(from, to, count, count); }
    internal static void CopyMemoryChecked(void* to, ulong toSize, void* from, ulong count) { Buffer.MemoryCopy(from, to, toSize, count); }
    internal static void CopyIndexPlusElementId(IndexPlusElementId* to, IndexPlusElementId* from) { *to = *from; }
    internal static void CopyElementIdPlusIndex(ElementIdPlusIndex* to, ElementIdPlusIndex* from) { *to = *from; }
    internal static void CopyRefCell(NativeRefCell* to, NativeRefCell* from) { *(long*)to = *(long*)from; }
    /// <summary>
    /// Copies the variant bit for bit and always returns 0. The real VariantCopy clears the
    /// destination first, duplicates a BSTR and AddRefs an interface, so here both variants share
    /// the same string or interface.
    /// </summary>
    internal static int VariantCopy(tagVARIANT* to, tagVARIANT* from) { *to = *from; return 0; }

    /// <summary>A new list node: two links, then the value.</summary>
    private static void* NewNode(void* value, int size)
    {
        byte* node = (byte*)NativeHost.Heap.New((ulong)(16 + size));
        Buffer.MemoryCopy(value, node + 16, size, size);
        return node;
    }
    internal static std.il* eel(iy* list, nint head, ElementIdPlusIndex* value) { return (std.il*)NewNode(value, sizeof(ElementIdPlusIndex)); }
    internal static std.io* een(ja* list, nint head, IndexPlusElementId* value) { return (std.io*)NewNode(value, sizeof(IndexPlusElementId)); }
    internal static std.IteratorValue* fpn(IndexPickAllocator* list, long head, IndexPlusPick* value) { return (std.IteratorValue*)NewNode(value, sizeof(IndexPlusPick)); }
    internal static std.IteratorValueAlt* fpp(PickIndexAllocator* list, long head, PickPlusIndex* value) { return (std.IteratorValueAlt*)NewNode(value, sizeof(PickPlusIndex)); }
    internal static void* foe(NativeVectorHandle* vector) { return NativeHost.Heap.New(16ul); }
    internal static long fwn(long first) { return first; }
    internal static void fnr(NativeVectorHandle* allocator, std.bbd* pair, std.piecewise_construct_t* tag, std.bbc* first, std.TagType* second)
    {
        *(long*)pair = *(long*)first;
    }

    // Destructors: the objects here own nothing beyond their blocks.
    internal static void ech(std.im* node, iy* list) { }
    internal static void eci(std.ip* node, ja* list) { }
    internal static void flg(void* node, void* allocator) { }
    internal static void flh(void* node, void* allocator) { }
    internal static void fli(void* node, void* allocator) { }
    internal static void foc(std.IteratorHandle* iterator, NativeVectorHandle* vector) { }
    internal static void emz(ATL.xj* p) { }
    internal static void exi(void* p) { }
    internal static void DestructFailureDefinitionId(FailureDefinitionId* p) { }
    internal static void DestructForgeTypeId(ForgeTypeId* p) { }
    internal static void fut(PickPlusIndex* p) { }
    internal static void fuw(IndexPlusPick* p) { }
    internal static void fus(PickPlusIndex* first, PickPlusIndex* last) { }
    internal static void fuv(IndexPlusPick* first, IndexPlusPick* last) { }
    internal static void DestructLinkLoadResult(LinkLoadResult* p) { }
    internal static void DestructTopographyLinkLoadOption(TopographyLinkLoadOption* p) { }
    internal static void DestructCurveLoop(CurveLoop* p) { }
    internal static void DestructSiteInsertServiceData(SiteInsertServiceData* p) { }
    internal static void DestructSiteSubRegion(SiteSubRegion* p) { }
    internal static void DestructToposurfaceData(ToposurfaceData* p) { }
    /// <summary>
    /// Only zeroes the 16 bytes. The CRT function also drops the exception_ptr's reference to its
    /// exception object, which can free that object.
    /// </summary>
    internal static void __ExceptionPtrDestroy(void* p) { NativeMemory.Clear(p, 16); }

    // Proxy links.
    internal static ReferenceableClass* ToReferenceable(ReferenceableClass* p) { return p; }
    internal static void CreateProxyLink(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
    internal static void* GetLinkedObject(ProxyLink* link) { return NativeHost.Links.Get(link); }
    internal static void DestroyProxyLink(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }

    // Application, hospice and the runtime flag.
    internal static void* GetHospiceOwner() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static bool IsFinalizerReleaseAllowed() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardSiteInsertServiceData(DiscardedObjectsHospice* h, SiteInsertServiceData* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardSiteSubRegion(DiscardedObjectsHospice* h, SiteSubRegion* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardToposurfaceData(DiscardedObjectsHospice* h, ToposurfaceData* p) { NativeHost.Hospice.Admit(h, p); }

    // Runtime classes.
    internal static ARuntimeClass* GetRuntimeClassBase(ARuntimeClass* runtimeClass) { return *(ARuntimeClass**)runtimeClass; }

    // Strings.
    internal static char* ReadAStringChars(AString* text) { return NativeHost.Strings.Chars(text); }
    internal static void DestructAString(AString* text) { NativeHost.Strings.Destroy(text); }
    internal static void AssignAString(ATL.qs* text, string value) { NativeHost.Strings.Assign(text, value); }
    internal static void AssignFormattedAString(AString* text, char* format, ushort* arg1, ushort* arg2, ushort* arg3, ushort* arg4)
    {
        NativeHost.Strings.Assign(text, Format(format, Text(arg1), Text(arg2), Text(arg3), Text(arg4)));
    }
    private static string Text(ushort* chars) { return chars == null ? string.Empty : new string((char*)chars); }
    /// <summary>printf-style: each conversion (%s, %ls, ...) takes the next argument; %% is a percent sign.</summary>
    private static string Format(char* format, params string[] args)
    {
        string f = new string(format);
        System.Text.StringBuilder result = new System.Text.StringBuilder();
        int next = 0;
        for (int i = 0; i < f.Length; i++)
        {
            if (f[i] != '%' || i + 1 >= f.Length) { result.Append(f[i]); continue; }
            if (f[i + 1] == '%') { result.Append('%'); i++; continue; }
            int j = i + 1;
            while (j < f.Length && (!char.IsLetter(f[j]) || f[j] == 'l' || f[j] == 'h')) j++;
            result.Append(next < args.Length ? args[next++] : string.Empty);
            i = j;
        }
        return result.ToString();
    }
    private static void* stringManager;
    /// <summary>
    /// Hands out a bare eight-byte block, allocated on the first call and returned again after
    /// that. MFC returns its working string manager object.
    /// </summary>
    internal static ATL.IAtlStringMgr* AfxGetStringManager() { if (stringManager == null) stringManager = NativeHost.Heap.New(8ul); return (ATL.IAtlStringMgr*)stringManager; }
    internal static char* SysAllocStringByteLen(sbyte* text, uint byteLength)
    {
        byte* block = (byte*)NativeHost.Heap.New(byteLength + 6);
        *(uint*)block = byteLength;
        // The two bytes after the copied text are left as the heap gives them. The real
        // SysAllocStringByteLen always writes a null character there.
        if (text != null) Buffer.MemoryCopy(text, block + 4, byteLength, byteLength);
        return (char*)(block + 4);
    }
    internal static uint SysStringByteLen(char* text) { return text == null ? 0u : *(uint*)((byte*)text - 4); }

    // Locks.
    private static readonly ConcurrentDictionary<IntPtr, object> locks = new ConcurrentDictionary<IntPtr, object>();
    /// <summary>
    /// Ignores spin count and flags and never writes the structure; a monitor keyed by the
    /// section's address stands in for it. The real call initializes the structure in place.
    /// </summary>
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* section, int spin, int flags) { locks[(IntPtr)section] = new object(); return 1; }
    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section) { locks.TryRemove((IntPtr)section, out _); }
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* section) { Monitor.Enter(locks.GetOrAdd((IntPtr)section, _ => new object())); }
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section) { Monitor.Exit(locks.GetOrAdd((IntPtr)section, _ => new object())); }
    /// <summary>
    /// Reports the error saved by the last P/Invoke call made with SetLastError. The Win32
    /// GetLastError returns the calling thread's last-error code.
    /// </summary>
    internal static uint GetLastError() { return (uint)Marshal.GetLastPInvokeError(); }
}
