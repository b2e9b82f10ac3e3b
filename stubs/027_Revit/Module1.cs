// Stand-in for the host program's native functions that part 027 calls and nothing declares.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Layouts kept here only. A slab shape editor (40 bytes) holds an "enabled" byte at 0, its entity
/// table at 8 (blocks of 24 bytes: int id, int entity type, double offset, crease curve), the entity count at 16 and
/// the last id given at 20; a new editor is therefore disabled and empty. A slab shape crease or vertex
/// (32 bytes) holds its editor at 0 and its id at 8. A compound structure layer holds its width at 0,
/// its function at 8 and its material id at 16; a wall sweep info its type at 0, "fixed" at 4 and
/// "vertical" at 5. A hosted sweep holds its kind at 0 (1 slab edge, 2 gutter, 3 fascia); an object's
/// runtime class is at 0 and a runtime class's base class at 0. Every other object owns nothing beyond
/// its zeroed block.
/// </summary>
internal unsafe partial class Module1
{
    // Heap.
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void operator_delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void* AllocateArray(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
    internal static void FreePick(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeCurveLoop(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeCompoundStructureLayer(long p) { NativeHost.Heap.Delete((void*)p); }

    /// <summary>The size check failed: the native side raises its "too long" error.</summary>
    internal static void ThrowLengthError() { throw new SEHException("vector too long"); }
    internal static void AfxThrowMemoryException() { throw new OutOfMemoryException(); }
    internal static void AfxThrowOleException(int hr) { throw new COMException(string.Empty, hr); }

    // Copies.
    internal static void memmove(void* to, void* from, ulong count) { Buffer.MemoryCopy(from, to, count, count); }
    internal static void CopyMemoryChecked(void* to, ulong toSize, void* from, ulong count) { Buffer.MemoryCopy(from, to, toSize, count); }
    internal static void CopyPickPlusIndex(PickPlusIndex* to, PickPlusIndex* from) { *to = *from; }
    internal static void CopyIndexPlusPick(IndexPlusPick* to, IndexPlusPick* from) { *to = *from; }
    internal static void CopyIndexPlusElementId(IndexPlusElementId* to, IndexPlusElementId* from) { *to = *from; }
    internal static void CopyElementIdPlusIndex(ElementIdPlusIndex* to, ElementIdPlusIndex* from) { *to = *from; }
    internal static void hvi(aht* to, aht* from) { *to = *from; }
    internal static void jau(NativeValueHandle* to, NativeValueHandle* from) { *(long*)to = *(long*)from; }
    internal static void jbc(CopyableFsHandle* to, CopyableFsHandle* from) { *(long*)to = *(long*)from; }
    /// <summary>
    /// A plain byte copy that always reports success. The Windows VariantCopy first clears the
    /// destination, then copies strings and adds a reference to interfaces, and it can fail; this
    /// stub does none of that, so the copy and its source share what they point to.
    /// </summary>
    internal static int VariantCopy(tagVARIANT* to, tagVARIANT* from) { *to = *from; return 0; }

    /// <summary>A new list node: two links, then the value.</summary>
    private static void* NewNode(void* value, int size)
    {
        byte* node = (byte*)NativeHost.Heap.New((ulong)(16 + size));
        Buffer.MemoryCopy(value, node + 16, size, size);
        return node;
    }
    internal static std.mf* CreateListNode(mt* list, long head, IndexPlusPick* value) { return (std.mf*)NewNode(value, sizeof(IndexPlusPick)); }
    internal static std.mh* CreateListNode(mv* list, long head, PickPlusIndex* value) { return (std.mh*)NewNode(value, sizeof(PickPlusIndex)); }
    internal static std.NodeRef* CreateListNode(ok* list, long head, ElementId* value) { return (std.NodeRef*)NewNode(value, sizeof(ElementId)); }
    internal static std.adp* CreateListNode(adv* list, long head, ElementIdPlusIndex* value) { return (std.adp*)NewNode(value, sizeof(ElementIdPlusIndex)); }
    internal static std.adr* CreateListNode(adx* list, long head, IndexPlusElementId* value) { return (std.adr*)NewNode(value, sizeof(IndexPlusElementId)); }
    internal static void* ias(amr* allocator) { return NativeHost.Heap.New(16ul); }
    internal static void iam(amr* allocator, std.ani* pair, std.piecewise_construct_t* tag, std.anh* first, std.qa* second)
    {
        ((long*)pair)[0] = *(long*)first;
    }

    /// <summary>The slot holds a pointer to an id; equal when it points at the same id value.</summary>
    internal static bool SlotHoldsElementId(long slot, ElementId* value) { return slot != 0 && *(long*)slot == *(long*)value; }

    // Destructors: apart from the editor, the objects here own nothing beyond their blocks.
    /// <summary>The editor's destructor frees its entity table.</summary>
    internal static void DestructSlabShapeEditor(void* p) { NativeHost.Heap.Delete(*(void**)((byte*)p + 8)); *(void**)((byte*)p + 8) = null; }
    internal static void DestructAnalyticalPropertiesCell(void* p) { }
    internal static void CompoundStructureLayer_dtor(void* p) { }
    internal static void CompoundStructure_dtor(void* p) { }
    internal static void WallSweepInfo_dtor(void* p) { }
    internal static void DestructWallPlacementData(void* p) { }
    internal static void DestructFailureMessage(void* p) { }
    internal static void DestructDoubleParameterValue(void* p) { }
    internal static void DestructSpecialParameterValue(void* p) { }
    internal static void DestructPick(void* p) { }
    internal static void DestructRepHolder(void* p) { }
    internal static void DestructSlabShapeCrease(void* p) { }
    internal static void DestructSlabShapeVertex(void* p) { }
    internal static void DestructCurveLoop(void* p) { }
    internal static void DestroyContourSetting(void* p) { }
    internal static void hwf(void* p) { }
    internal static void hwm(void* p) { }
    internal static void DestructGenericHandle(void* p) { }
    internal static void DestructPickPlusIndex(void* p) { }
    internal static void DestructIndexPlusPick(void* p) { }
    internal static void DestructPlaneWrapper(void* p) { }
    internal static void ilc(void* p) { }
    internal static void iaq(std.amp* elements, amr* allocator) { }
    internal static void DestroyListNode(std.mg* node, mt* list) { }
    internal static void DestroyListNode(std.mi* node, mv* list) { }
    internal static void DestroyListNode(std.ListRef* node, ok* list) { }
    internal static void DestroyListNode(std.adq* node, adv* list) { }
    internal static void DestroyListNode(std.ads* node, adx* list) { }
    internal static void juo(std.NodeBufferAdapter* adapter, NodeBuffer* buffer) { }
    internal static void jup(std.ListBufferAdapter* adapter, ListBuffer* buffer) { }
    internal static void ReleaseVectorARange(long first, long last) { }
    internal static void ReleaseVectorBRange(long first, long last) { }
    /// <summary>
    /// Zeroing the 16 bytes only forgets the held exception. The standard library's exception_ptr
    /// destructor also drops its reference, so the exception can be freed; this stub releases
    /// nothing.
    /// </summary>
    internal static void __ExceptionPtrDestroy(std.exception_ptr* p) { NativeMemory.Clear(p, 16); }

    // Proxy links.
    internal static ReferenceableClass* asReferenceableClass(ReferenceableClass* p) { return p; }
    internal static void ProxyLink_ctor(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
    internal static void* ProxyLink_get(ProxyLink* link) { return NativeHost.Links.Get(link); }
    internal static void DestructProxyLink(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }

    // Application, hospice and the runtime flag.
    internal static void* getCurrentObjectStore() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* getDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static bool wasUnmanagedModuleCleanupStarted() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardedObjectsHospice_addObjectForDelayedDestruction(DiscardedObjectsHospice* h, void* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void DiscardedObjectsHospice_addPackedJrnlRecordForDelayedDestruction(DiscardedObjectsHospice* h, void* p) { NativeHost.Hospice.Admit(h, p); }

    // Runtime classes.
    private static void* sweepHostAttrClass;
    private static void* hostObjAttrClass;
    internal static ARuntimeClass* SweepHostAttrRuntimeClass() { if (sweepHostAttrClass == null) sweepHostAttrClass = NativeHost.Heap.New(8ul); return (ARuntimeClass*)sweepHostAttrClass; }
    internal static ARuntimeClass* HostObjAttrRuntimeClass() { if (hostObjAttrClass == null) hostObjAttrClass = NativeHost.Heap.New(8ul); return (ARuntimeClass*)hostObjAttrClass; }
    internal static ARuntimeClass* GetBaseRuntimeClass(ARuntimeClass* runtimeClass) { return *(ARuntimeClass**)runtimeClass; }
    internal static bool IsKindOf(AObject* obj, ARuntimeClass* runtimeClass)
    {
        for (ARuntimeClass* c = *(ARuntimeClass**)obj; c != null; c = GetBaseRuntimeClass(c))
        {
            if (c == runtimeClass) return true;
        }
        return false;
    }
    internal static bool IsSlabEdgeSweep(SweepHost* sweep) { return *(int*)sweep == 1; }
    internal static bool IsGutterSweep(SweepHost* sweep) { return *(int*)sweep == 2; }
    internal static bool IsFasciaSweep(SweepHost* sweep) { return *(int*)sweep == 3; }
    internal static GTransformStack.GTransformData* TransformStackData(void* stack) { return (GTransformStack.GTransformData*)stack; }

    // Strings.
    internal static void AssignAtlString(ATL.ayk* text, string value) { NativeHost.Strings.Assign(text, value); }
    /// <summary>
    /// Width, precision and flags are skipped, and the value is written with .NET's invariant
    /// formatting. So "%f" with 2.5 gives "2.5" here, unlike printf, which gives "2.500000".
    /// </summary>
    internal static void FormatString(AString* text, char* format, double value) { NativeHost.Strings.Assign(text, Format(format, value.ToString(System.Globalization.CultureInfo.InvariantCulture))); }
    internal static void FormatString(AString* text, char* format, ushort* arg1, ushort* arg2, ushort* arg3, ushort* arg4)
    {
        // A null argument becomes an empty string through Text, while the Microsoft C runtime
        // prints "(null)" for a null %s.
        NativeHost.Strings.Assign(text, Format(format, Text(arg1), Text(arg2), Text(arg3), Text(arg4)));
    }
    private static string Text(ushort* chars) { return chars == null ? string.Empty : new string((char*)chars); }
    /// <summary>printf-style: each conversion (%s, %ls, %g, %f, ...) takes the next argument; %% is a percent sign.</summary>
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
            while (j < f.Length && !char.IsLetter(f[j]) || j < f.Length && (f[j] == 'l' || f[j] == 'h')) j++;
            result.Append(next < args.Length ? args[next++] : string.Empty);
            i = j;
        }
        return result.ToString();
    }
    private static void* stringManager;
    internal static ATL.IAtlStringMgr* AfxGetStringManager() { if (stringManager == null) stringManager = NativeHost.Heap.New(8ul); return (ATL.IAtlStringMgr*)stringManager; }
    /// <summary>A BSTR keeps its byte length in the four bytes before its characters.</summary>
    internal static char* SysAllocStringByteLen(sbyte* text, uint byteLength)
    {
        byte* block = (byte*)NativeHost.Heap.New(byteLength + 6);
        *(uint*)block = byteLength;
        if (text != null) Buffer.MemoryCopy(text, block + 4, byteLength, byteLength);
        return (char*)(block + 4);
    }
    internal static uint SysStringByteLen(char* text) { return text == null ? 0u : *(uint*)((byte*)text - 4); }

    // Start-up, exit and locks.
    internal static void InitializeAtlStringManager() { }
    internal static void AtexitCleanup() { }
    /// <summary>
    /// Handlers run when the process exits, in the order they were added, as a multicast event
    /// calls them. atexit runs its handlers in reverse order of registration. The return value is
    /// always 0 (success).
    /// </summary>
    internal static int _atexit_m(delegate*<void> handler) { AppDomain.CurrentDomain.ProcessExit += (s, e) => handler(); return 0; }
    private static readonly ConcurrentDictionary<IntPtr, object> locks = new ConcurrentDictionary<IntPtr, object>();
    /// <summary>
    /// The spin count and flags are ignored, and the call always reports success. In Windows, the
    /// spin count sets how long EnterCriticalSection spins before it waits.
    /// </summary>
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* section, uint spin, uint flags) { locks[(IntPtr)section] = new object(); return 1; }
    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section) { locks.TryRemove((IntPtr)section, out _); }
    /// <summary>
    /// Monitor lets the owning thread enter again, as a Windows critical section does. A section
    /// that was never initialized still gets a lock here.
    /// </summary>
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* section) { Monitor.Enter(locks.GetOrAdd((IntPtr)section, _ => new object())); }
    /// <summary>
    /// If the calling thread does not hold the lock, Monitor.Exit throws
    /// SynchronizationLockException. Windows does not check for this.
    /// </summary>
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section) { Monitor.Exit(locks.GetOrAdd((IntPtr)section, _ => new object())); }
    internal static uint GetLastError() { return (uint)Marshal.GetLastPInvokeError(); }

    // Compound structure layers and wall sweep infos.
    internal static void ConstructCompoundStructureLayer(CompoundStructureLayer* layer, double width, MaterialFunctionAssignment.Enum function, ElementId* materialId)
    {
        *(double*)layer = width;
        *(int*)((byte*)layer + 8) = *(int*)&function;
        *(long*)((byte*)layer + 16) = *(long*)materialId;
    }
    internal static double GetCompoundStructureLayerWidth(CompoundStructureLayer* layer) { return *(double*)layer; }
    internal static int GetCompoundStructureLayerFunction(CompoundStructureLayer* layer) { return *(int*)((byte*)layer + 8); }
    internal static long GetCompoundStructureLayerMaterialId(CompoundStructureLayer* layer) { return *(long*)((byte*)layer + 16); }
    internal static CompoundStructureLayer* CopyCompoundStructureLayer(CompoundStructureLayer* layer)
    {
        CompoundStructureLayer* copy = (CompoundStructureLayer*)NativeHost.Heap.New((ulong)sizeof(CompoundStructureLayer));
        *copy = *layer;
        return copy;
    }
    internal static void ConstructWallSweepInfo(WallSweepInfo* info, bool @fixed, int type, bool vertical)
    {
        *(int*)info = type;
        *((byte*)info + 4) = @fixed ? (byte)1 : (byte)0;
        *((byte*)info + 5) = vertical ? (byte)1 : (byte)0;
    }
    internal static WallSweepInfo* CopyWallSweepInfo(WallSweepInfo* info)
    {
        WallSweepInfo* copy = (WallSweepInfo*)NativeHost.Heap.New((ulong)sizeof(WallSweepInfo));
        *copy = *info;
        return copy;
    }

    // Slab shape editing.
    private static byte* SlabShapeEntity(SlabShapeEditorNative* editor, int id)
    {
        byte* table = *(byte**)((byte*)editor + 8);
        int count = *(int*)((byte*)editor + 16);
        for (int i = 0; i < count; i++)
        {
            if (*(int*)(table + 24 * i) == id) return table + 24 * i;
        }
        return null;
    }

    /// <summary>Draws a vertex or crease of the given kind (a crease along curve) into the editor; answers its id.</summary>
    internal static int SlabShapeEditorAddEntity(SlabShapeEditorNative* editor, SlabShapeEditorNative.EntityType type, GCurve* curve = null)
    {
        byte* e = (byte*)editor;
        int count = *(int*)(e + 16);
        byte* table = (byte*)NativeHost.Heap.New((ulong)(24 * (count + 1)));
        byte* old = *(byte**)(e + 8);
        if (old != null)
        {
            Buffer.MemoryCopy(old, table, 24 * count, 24 * count);
            NativeHost.Heap.Delete(old);
        }
        int id = *(int*)(e + 20) + 1;
        *(int*)(table + 24 * count) = id;
        *(int*)(table + 24 * count + 4) = (int)type;
        *(double*)(table + 24 * count + 8) = 0.0;
        *(GCurve**)(table + 24 * count + 16) = curve;
        *(byte**)(e + 8) = table;
        *(int*)(e + 16) = count + 1;
        *(int*)(e + 20) = id;
        return id;
    }

    internal static double GetSlabShapeEntityOffset(SlabShapeEditorNative* editor, int id) { return *(double*)(SlabShapeEntity(editor, id) + 8); }

    /// <summary>Answers whether the editor is disabled.</summary>
    internal static bool IsSlabShapeEditorDisabled(SlabShapeEditorNative* editor) { return *(byte*)editor == 0; }

    /// <summary>Starts an editing session: enables the editor and clears every offset; with removeDrawn
    /// the user-drawn creases go too.</summary>
    internal static Err StartSlabShapeEditing(SlabShapeEditorNative* editor, bool removeDrawn)
    {
        byte* e = (byte*)editor;
        *e = 1;
        byte* table = *(byte**)(e + 8);
        int count = *(int*)(e + 16);
        int kept = 0;
        for (int i = 0; i < count; i++)
        {
            if (removeDrawn && *(int*)(table + 24 * i + 4) == (int)SlabShapeEditorNative.EntityType.kCreaseTypeUserDrawn) continue;
            Buffer.MemoryCopy(table + 24 * i, table + 24 * kept, 24, 24);
            *(double*)(table + 24 * kept + 8) = 0.0;
            kept++;
        }
        *(int*)(e + 16) = kept;
        return default(Err);
    }

    /// <summary>Moves a vertex or crease by offset; an unknown id or a non-finite offset is an error (1).</summary>
    internal static Err SetSlabShapeEntityOffset(SlabShapeEditorNative* editor, int id, double offset, bool regenerate)
    {
        byte* entity = SlabShapeEntity(editor, id);
        if (entity == null || !double.IsFinite(offset)) return (Err)1;
        *(double*)(entity + 8) = offset;
        return default(Err);
    }

    /// <summary>The kind of the entity with this id; -1 when there is none.</summary>
    internal static SlabShapeEditorNative.EntityType GetSlabShapeEntityType(SlabShapeEditorNative* editor, int id)
    {
        byte* entity = SlabShapeEntity(editor, id);
        return entity == null ? (SlabShapeEditorNative.EntityType)(-1) : (SlabShapeEditorNative.EntityType)(*(int*)(entity + 4));
    }

    internal static void ConstructSlabShapeSubElement(void* element, SlabShapeEditorNative* editor, int id)
    {
        *(SlabShapeEditorNative**)element = editor;
        *(int*)((byte*)element + 8) = id;
    }
    internal static int GetSlabShapeCreaseId(SlabShapeCrease* crease) { return *(int*)((byte*)crease + 8); }
    internal static int GetSlabShapeVertexId(SlabShapeVertex* vertex) { return *(int*)((byte*)vertex + 8); }
    internal static SlabShapeEditorNative* GetSlabShapeCreaseEditor(SlabShapeCrease* crease) { return *(SlabShapeEditorNative**)crease; }
    /// <summary>The curve the crease was drawn with; none for an unknown id.</summary>
    internal static GCurve* GetSlabShapeCreaseCurve(SlabShapeEditorNative* editor, int id) { byte* entity = SlabShapeEntity(editor, id); return entity == null ? null : *(GCurve**)(entity + 16); }
}
