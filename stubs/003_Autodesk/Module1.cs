// Stand-in for the host program's native functions that part 003 calls and nothing declares.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Layouts kept here only: a colour entry holds its packed colour at 0 and its value at 8; a result
/// schema holds its name and description strings at 0 and 8; the analysis objects built from lists hold
/// {first, last} arrays (a field domain three of them: points, u, v); every other object here owns
/// nothing beyond its zeroed block.
/// </summary>
internal unsafe partial class Module1
{
    // Heap.
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void* AllocateElements(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }

    /// <summary>The length check failed: the native side raises its "too long" error.</summary>
    internal static void ThrowLengthError() { throw new SEHException("string too long"); }

    // Constructors of the part's native objects.
    internal static void ConstructColorEntry(AnalysisDisplayColorEntry* p, uint color, double value)
    {
        *(uint*)p = color;
        *(double*)((byte*)p + 8) = value;
    }

    internal static uint GetColorEntryColor(AnalysisDisplayColorEntry* p) { return *(uint*)p; }
    internal static double GetColorEntryValue(AnalysisDisplayColorEntry* p) { return *(double*)((byte*)p + 8); }

    internal static void ConstructAnalysisResultSchema(AnalysisResultSchema* p, string name, string description)
    {
        NativeHost.Strings.Assign(p, name);
        NativeHost.Strings.Assign((byte*)p + 8, description);
    }

    internal static void AStringAssign(AString* text, string value) { NativeHost.Strings.Assign(text, value); }

    // Destructors: the list-built objects free their arrays, the schema its strings; the others own nothing.
    internal static void DestructColorEntry(AnalysisDisplayColorEntry* p) { }
    internal static void DestructColorSettings(AnalysisDisplayColorSettings* p) { }
    internal static void DestructLegendSettings(AnalysisDisplayLegendSettings* p) { }
    internal static void DestructColoredSurfaceSettings(AnalysisDisplayColoredSurfaceSettings* p) { }
    internal static void DestructMarkersAndTextSettings(AnalysisDisplayMarkersAndTextSettings* p) { }
    internal static void DestructDiagramSettings(AnalysisDisplayDiagramSettings* p) { }
    internal static void DestructVectorSettings(AnalysisDisplayVectorSettings* p) { }
    internal static void DestructDeformedShapeSettings(AnalysisDisplayDeformedShapeSettings* p) { }
    internal static void DestructPathOfTravelServiceData(PathOfTravelCalculationServiceData* p) { }
    internal static void DestructGRepHolder(GRepHolder* p) { }
    internal static void DestructFailureMessage(FailureMessage* p) { }
    internal static void DestructDoubleParameterValue(DoubleParameterValue* p) { }
    internal static void DestructSpecialParameterValue(SpecialParameterValue* p) { }

    internal static void DestructAnalysisResultSchema(AnalysisResultSchema* p)
    {
        NativeHost.Strings.Destroy(p);
        NativeHost.Strings.Destroy((byte*)p + 8);
    }

    internal static void DestructValueAtPoint(ValueAtPoint* p) { FreeArrays(p, 1); }
    internal static void DestructVectorAtPoint(VectorAtPoint* p) { FreeArrays(p, 1); }
    internal static void DestructFieldValues(FieldValues* p) { FreeArrays(p, 1); }
    internal static void DestroyValueAtPointBase(ValueAtPointBase* p) { FreeArrays(p, 1); }
    internal static void DestroyFieldDomainPoints(FieldDomainPoints* p) { FreeArrays(p, 3); }

    private static void FreeArrays(void* p, int count)
    {
        for (int i = 0; i < count; i++)
        {
            NativeHost.Heap.Delete(((void**)p)[2 * i]);
            ((void**)p)[2 * i] = null;
            ((void**)p)[2 * i + 1] = null;
        }
    }

    internal static void DestructAString(AString* text) { NativeHost.Strings.Destroy(text); }
    internal static void DestructResourceId(ResourceId* id) { NativeHost.Strings.Destroy(id); }
    /// <summary>
    /// Only zeroes the 16 bytes, whereas the C++ runtime's __ExceptionPtrDestroy releases the
    /// reference the exception_ptr holds on its exception object.
    /// </summary>
    internal static void __ExceptionPtrDestroy(void* p) { NativeMemory.Clear(p, 16); }

    /// <summary>Destroys the elements of a range; the elements here own nothing.</summary>
    internal static void DestroyElements(long first, long last) { }
    internal static void DestroySpatialElements(std.NativeSpatialBufferView* view, NativeSpatialBuffer* buffer) { }

    /// <summary>A sequence's first field is its head node; frees every node, the head last.</summary>
    internal static void FreeSequenceNodes(std.NativeVectorHeader* header, NativeSequence* sequence)
    {
        void* head = *(void**)header;
        if (head == null)
        {
            return;
        }
        void* node = *(void**)head;
        while (node != head && node != null)
        {
            void* next = *(void**)node;
            NativeHost.Heap.Delete(node);
            node = next;
        }
        NativeHost.Heap.Delete(head);
        *(void**)header = null;
    }

    // Handles that hold one pointer: releasing frees what they hold, moving takes it over.
    internal static void ejm(ATL.kp* h) { NativeHost.Heap.Delete(*(void**)h); *(void**)h = null; }
    internal static void eyg(std.aem* h) { NativeHost.Heap.Delete(*(void**)h); *(void**)h = null; }
    internal static void eyo(std.afj* h) { NativeHost.Heap.Delete(*(void**)h); *(void**)h = null; }
    internal static void MoveDoubleList(NativeDoubleList* target, NativeDoubleList* source) { MoveArray(target, source); }
    internal static void MoveElementIdList(NativeElementIdList* target, NativeElementIdList* source) { MoveArray(target, source); }
    internal static void ewh(afv* target, afv* source) { *(long*)target = *(long*)source; }

    private static void MoveArray(void* target, void* source)
    {
        ((long*)target)[0] = ((long*)source)[0];
        ((long*)target)[1] = ((long*)source)[1];
        ((long*)source)[0] = 0;
        ((long*)source)[1] = 0;
    }

    // Proxy links.
    internal static ReferenceableClass* giv(ReferenceableClass* p) { return p; }
    internal static void CreateProxyLink(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
    internal static void DestroyProxyLink(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
    internal static ReferenceableClass* ProxyLinkGet(ProxyLink* link) { return (ReferenceableClass*)NativeHost.Links.Get(link); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }

    // Application, hospice and the runtime flag.
    internal static void* GetCurrentApplication() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static bool MayFreeOnFinalizer() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardColorEntry(DiscardedObjectsHospice* h, AnalysisDisplayColorEntry* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardColorSettings(DiscardedObjectsHospice* h, AnalysisDisplayColorSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardLegendSettings(DiscardedObjectsHospice* h, AnalysisDisplayLegendSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardColoredSurfaceSettings(DiscardedObjectsHospice* h, AnalysisDisplayColoredSurfaceSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardMarkersAndTextSettings(DiscardedObjectsHospice* h, AnalysisDisplayMarkersAndTextSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardDiagramSettings(DiscardedObjectsHospice* h, AnalysisDisplayDiagramSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardVectorSettings(DiscardedObjectsHospice* h, AnalysisDisplayVectorSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardDeformedShapeSettings(DiscardedObjectsHospice* h, AnalysisDisplayDeformedShapeSettings* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardAnalysisResultSchema(DiscardedObjectsHospice* h, AnalysisResultSchema* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardFieldValues(DiscardedObjectsHospice* h, FieldValues* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardFieldDomainPoints(DiscardedObjectsHospice* h, FieldDomainPoints* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardValueAtPointBase(DiscardedObjectsHospice* h, ValueAtPointBase* p) { NativeHost.Hospice.Admit(h, p); }

    /// <summary>Appends the format with each %s replaced by the next argument.</summary>
    internal static void AStringAppendFormat(AString* text, char* format, ushort* a, ushort* b, ushort* c, ushort* d)
    {
        string[] args = { new string((char*)a), new string((char*)b), new string((char*)c), new string((char*)d) };
        string[] pieces = new string(format).Split("%s");
        System.Text.StringBuilder result = new System.Text.StringBuilder(new string(NativeHost.Strings.Chars(text)));
        for (int i = 0; i < pieces.Length; i++)
        {
            result.Append(pieces[i]);
            if (i < pieces.Length - 1 && i < args.Length)
            {
                result.Append(args[i]);
            }
        }
        NativeHost.Strings.Assign(text, result.ToString());
    }

    // Windows: critical sections as one monitor per section address, the last error, strings and variants.
    private static readonly System.Collections.Concurrent.ConcurrentDictionary<nint, object> s_sections = new System.Collections.Concurrent.ConcurrentDictionary<nint, object>();
    /// <summary>
    /// Ignores the spin count and flags and always returns 1. EnterCriticalSection also creates a
    /// monitor for an address it has not seen, so a section that was never initialised can be
    /// entered here, while Windows requires initialisation first.
    /// </summary>
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* cs, uint spinCount, uint flags) { s_sections.TryAdd((nint)cs, new object()); return 1; }
    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs) { s_sections.TryRemove((nint)cs, out _); }
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs) { System.Threading.Monitor.Enter(s_sections.GetOrAdd((nint)cs, _ => new object())); }
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs) { System.Threading.Monitor.Exit(s_sections[(nint)cs]); }
    /// <summary>
    /// Returns the error the runtime saved from the last P/Invoke marked SetLastError, not the
    /// thread's Win32 last-error value that Windows' GetLastError reads.
    /// </summary>
    internal static uint GetLastError() { return (uint)Marshal.GetLastPInvokeError(); }
    internal static uint SysStringByteLen(ulong bstr) { return bstr == 0 ? 0u : ((uint*)bstr)[-1]; }

    internal static char* SysAllocStringByteLen(long source, uint length)
    {
        byte* block = (byte*)NativeHost.Heap.New(length + 6ul);
        *(uint*)block = length;
        if (source != 0)
        {
            Buffer.MemoryCopy((void*)source, block + 4, length, length);
        }
        return (char*)(block + 4);
    }

    /// <summary>
    /// Copies the 24 bytes as they are and always returns 0. Windows' VariantCopy first clears the
    /// target, copies a BSTR into a new string and adds a reference to an interface; here both
    /// variants end up holding the same pointer.
    /// </summary>
    internal static int VariantCopy(tagVARIANT* target, tagVARIANT* source) { Buffer.MemoryCopy(source, target, 24, 24); return 0; }
    /// <summary>
    /// Throws a managed OutOfMemoryException, where MFC's AfxThrowMemoryException throws a
    /// CMemoryException.
    /// </summary>
    internal static void AfxThrowMemoryException() { throw new OutOfMemoryException(); }
    /// <summary>
    /// Throws a COMException carrying hr, where MFC throws a COleException holding the code.
    /// </summary>
    internal static void AfxThrowOleException(int hr) { throw new COMException(null, hr); }

    // The C runtime's per-module state and exit list.
    internal static bool dxp;
    internal static bool dxs;
    internal static bool dxv;
    internal static int ModuleLoadCount;
    /// <summary>
    /// _atexit_m here keeps callbacks in s_exitCallbacks, and neither it nor _exit_callback reads
    /// or moves these two pointers or __exit_list_size.
    /// </summary>
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static ulong __exit_list_size;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    private static readonly System.Collections.Generic.List<nint> s_exitCallbacks = new System.Collections.Generic.List<nint>();
    private static object s_state;

    internal static int _atexit_m(delegate*<void> callback) { lock (s_exitCallbacks) { s_exitCallbacks.Add((nint)callback); } return 0; }

    internal static void _exit_callback()
    {
        nint[] callbacks;
        lock (s_exitCallbacks) { callbacks = s_exitCallbacks.ToArray(); s_exitCallbacks.Clear(); }
        for (int i = callbacks.Length - 1; i >= 0; i--) { ((delegate*<void>)callbacks[i])(); }
    }

    internal static void _app_exit_callback() { _exit_callback(); }

    /// <summary>The string manager's statics hold nothing allocated here.</summary>
    internal static void efe() { }
    internal static void efm() { }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception cleanupException) { throw new ModuleLoadException(innerException, cleanupException); }
    internal static void ThrowModuleLoadException(string message, Exception innerException) { throw new ModuleLoadException(message, innerException); }
    internal static void AddUnloadEventHandler(EventHandler handler) { AppDomain.CurrentDomain.ProcessExit += handler; }
    // Native initialisation and uninitialisation of the module: it has no native initialisers here.
    internal static void gbe() { }
    internal static void gbs(b.LanguageSupport* h) { }
    internal static void gbv() { }
    internal static void StoreStateValue(object value) { s_state = value; }
    internal static object gci() { return s_state; }
    internal static void gcj() { s_state = null; }

    /// <summary>Destroys count elements of the given size, last first.</summary>
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        for (ulong i = count; i > 0; i--)
        {
            destructor((byte*)ptr + (i - 1) * size);
        }
    }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(Exception inner, Exception cleanup) : base(cleanup != null ? cleanup.Message : "The C++ module failed to load.", inner) { }
        internal ModuleLoadException(string message, Exception inner) : base(message, inner) { }
    }
}

internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized
}
