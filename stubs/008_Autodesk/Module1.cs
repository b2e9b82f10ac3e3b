// Stand-in for the host program's native functions that part 008 calls and nothing declares.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // Heap: new / sized delete and the unsized frees, all through the shared heap.
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void operator_delete(void* p) { NativeHost.Heap.Delete(p); }
    internal static void* AllocateArray(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
    internal static void FreeColumnAttachmentBlock(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeCurveMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreePickMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeleteNativeObject(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeleteTransform(Trf* p) { NativeHost.Heap.Delete(p); }
    internal static void* AllocateAlignedBlock(ulong size) { return NativeHost.Heap.New(size); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }

    // Destructors of the part's native objects: they hold no members allocated here, so nothing to run.
    internal static void DestructDoubleParameterValue(DoubleParameterValue* p) { }
    internal static void DestructSpecialParameterValue(SpecialParameterValue* p) { }
    internal static void Proxy_destructor_Virtual(Pick* p) { }
    internal static void DestroyPlacementReference(FamilyPointPlacementReference* p) { NativeHost.Strings.Destroy(p); }
    internal static void DestructGRepHolder(GRepHolder* p) { }
    internal static void DestructIndexPlusPick(IndexPlusPick* p) { }
    internal static void DestructPickPlusIndex(PickPlusIndex* p) { }
    internal static void DestructFamilyPointLocation(FamilyPointLocation* p) { }
    internal static void SweptProfile_destructor(SweptProfile* p) { }
    internal static void DestructColumnAttachment(ColumnAttachment* p) { }
    internal static void GPolyCurve_destructor(GPolyCurve* p) { }
    internal static void FamilyThermalProperties_destructor(FamilyThermalProperties* p) { }
    internal static void DestructStructuralSection(StructuralSection* p) { }
    internal static void DestructStructuralSectionAnalysisParams(StructuralSectionAnalysisParams* p) { }
    internal static void DestructFailureMessage(FailureMessage* p) { }
    internal static void DestroyExceptionRecordData(ExceptionRecord* p) { }
    internal static void __ExceptionPtrDestroy(void* p) { }
    internal static void DestructBufferBase(std.BufferBase* p) { }
    internal static void DestructContainerNode(std.ContainerNodeDirect* p) { }
    internal static void DestroyRange(std.BufferBlock* first, BlockHandle* last) { }
    // Tree and list node teardown: the nodes hold trivially destructible values.
    internal static void DestroyTreeNode(ContainerIterator* node, LinkNode* allocator) { }
    internal static void DestroyTreeNode(AtnNode* node, AtzLink* allocator) { }
    internal static void DestroyTreeNode(AtpNode* node, AubLink* allocator) { }

    /// <summary>Looks up an element id in a tree; the stand-in trees hold no nodes, so the head (the end) answers.</summary>
    internal static NodeSlot* FindTreeNode(LinkNode* tree, long head, ElementId* key) { return (NodeSlot*)head; }

    /// <summary>A tree node: three links, then the value at offset 32.</summary>
    internal static AtmHandle* CreateAtmNode(AtzLink* allocator, long head, IndexPlusPick* value) { return (AtmHandle*)CreateNode(head, value, 56ul); }
    internal static AtoHandle* CreateAtoNode(AubLink* allocator, long head, PickPlusIndex* value) { return (AtoHandle*)CreateNode(head, value, 56ul); }
    private static void* CreateNode(long head, void* value, ulong size)
    {
        long* node = (long*)NativeHost.Heap.New(32ul + size);
        node[0] = head;
        node[1] = head;
        node[2] = head;
        Buffer.MemoryCopy(value, node + 4, size, size);
        return node;
    }
    internal static void CopyIndexPickValue(IndexPlusPick* to, IndexPlusPick* from) { Buffer.MemoryCopy(from, to, 56, 56); }
    internal static void CopyPickIndexValue(PickPlusIndex* to, PickPlusIndex* from) { Buffer.MemoryCopy(from, to, 56, 56); }

    // Memory copies (memmove and the checked memcpy forms).
    internal static void memmove(void* to, void* from, ulong size) { Buffer.MemoryCopy(from, to, size, size); }
    internal static void CopyMemoryChecked(void* to, ulong toSize, void* from, ulong size) { Buffer.MemoryCopy(from, to, toSize, size); }
    internal static void CopyUnmanagedRef(UnmanagedRef* to, UnmanagedRef* from) { *(long*)to = *(long*)from; }
    internal static void CopyNativeBoxTarget(NativeBoxTarget* to, NativeBoxTarget* from) { *(long*)to = *(long*)from; }
    internal static void ClearNativeBoxTarget(NativeBoxTarget* p) { *(long*)p = 0L; }

    /// <summary>Frees the GC handle a state handle holds (made by AllocGcHandle).</summary>
    internal static void FreeStateHandle(StateHandle* h)
    {
        IntPtr handle = new IntPtr(*(long*)h);
        if (handle != IntPtr.Zero)
        {
            GCHandle.FromIntPtr(handle).Free();
        }
        *(long*)h = 0L;
    }

    // Empty constructions: a zeroed value.
    internal static void InitEmptyAString(AString* p) { *(long*)p = 0L; }
    internal static void InitEmptyForgeTypeId(ForgeTypeId* p) { *(long*)p = 0L; }
    internal static void InitEmptyResourceId(ResourceId* p) { ((long*)p)[0] = 0L; ((long*)p)[1] = 0L; }
    internal static void InitEmptyFailureDefinitionId(FailureDefinitionId* p) { ((long*)p)[0] = 0L; ((long*)p)[1] = 0L; }

    // Native strings (AString: eight bytes, a pointer to NUL-terminated UTF-16).
    internal static char* GetAStringBuffer(AString* p) { return NativeHost.Strings.Chars(p); }
    internal static char* AString_c_str(AString* p) { return NativeHost.Strings.Chars(p); }
    internal static char* GetStringBuffer(AString* p) { return NativeHost.Strings.Chars(p); }
    internal static void AssignAStringData(AStringData* p, string value) { NativeHost.Strings.Assign(p, value); }
    internal static void DestroyAString(AString* p) { NativeHost.Strings.Destroy(p); }

    /// <summary>A placement reference keeps its name as an AString at offset 0.</summary>
    internal static AString* GetPlacementReferenceName(FamilyPointPlacementReference* p) { return (AString*)p; }

    /// <summary>Writes fmt into h with each %s (or %ls) replaced by the next of the four arguments.</summary>
    internal static void FormatString(AString* h, char* fmt, ushort* n, ushort* o, ushort* p, ushort* r)
    {
        string format = new string(fmt);
        string[] args = { new string((char*)n), new string((char*)o), new string((char*)p), new string((char*)r) };
        System.Text.StringBuilder result = new System.Text.StringBuilder();
        int next = 0;
        for (int i = 0; i < format.Length; i++)
        {
            if (format[i] == '%' && next < args.Length && i + 1 < format.Length && (format[i + 1] == 's' || (format[i + 1] == 'l' && i + 2 < format.Length && format[i + 2] == 's')))
            {
                result.Append(args[next++]);
                i += format[i + 1] == 'l' ? 2 : 1;
            }
            else
            {
                result.Append(format[i]);
            }
        }
        NativeHost.Strings.Assign(h, result.ToString());
    }

    // Proxy links.
    internal static void ProxyLink_Destroy(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
    internal static void DeleteLoadOptionsLink(LoadOptionsLink* link, uint flags) { NativeHost.Links.Destroy(link, flags); }
    internal static void* ProxyLink_GetManagedObject(ProxyLink* link) { return NativeHost.Links.Get(link); }
    internal static void* GetLinkedPointer(ProxyLink* link) { return NativeHost.Links.Get(link); }
    internal static ReferenceableClass* ReferenceableClass_GetNativeClass(ReferenceableClass* p) { return p; }
    /// <summary>Points the link at target (null: at nothing), dropping what it pointed at before.</summary>
    internal static void ProxyLink_UpdateNativeHandle(ProxyLink* link, ReferenceableClass* target)
    {
        NativeHost.Links.Destroy(link, 0u);
        NativeHost.Links.Create(link, target);
    }

    // Application and the discarded-objects hospice.
    internal static void* GetCurrentDiscardedHospice() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetHospicePointer(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static bool AnApiModuleIsActive() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, FamilyPointLocation* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, SweptProfile* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, ColumnAttachment* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, StructuralSection* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, StructuralSectionAnalysisParams* p) { NativeHost.Hospice.Admit(h, p); }
    internal static void StoreInHospice(DiscardedObjectsHospice* h, IFamilyLoadOptions* p) { NativeHost.Hospice.Admit(h, p); }

    // Runtime classes: a native object's first word names its class; each class is one static block.
    private static ARuntimeClass* s_familyInstanceClass;
    private static ARuntimeClass* s_controlIconElemClass;
    private static ARuntimeClass* s_dbViewClass;
    private static ARuntimeClass* RuntimeClass(ref ARuntimeClass* slot)
    {
        if (slot == null)
        {
            slot = (ARuntimeClass*)NativeMemory.AllocZeroed(8);
        }
        return slot;
    }
    internal static ARuntimeClass* FamilyInstanceRuntimeClass() { return RuntimeClass(ref s_familyInstanceClass); }
    internal static ARuntimeClass* ControlIconElemRuntimeClass() { return RuntimeClass(ref s_controlIconElemClass); }
    internal static ARuntimeClass* DbViewRuntimeClass() { return RuntimeClass(ref s_dbViewClass); }
    internal static bool IsKindOf(AObject* p, ARuntimeClass* runtimeClass) { return p != null && *(ARuntimeClass**)p == runtimeClass; }

    /// <summary>A family instance keeps its location point (three doubles) after its class word.</summary>
    internal static double* GetFamilyInstanceLocationPoint(FamilyInstance* p) { return (double*)((byte*)p + 8); }

    /// <summary>The stand-in host keeps no instance geometry, so it has no transform to give.</summary>
    internal static void GetFamilyInstanceTransform(alm* helper, Trf* trf, FamilyInstance* familyInstance, double* location)
    {
        throw new InvalidOperationException("The stand-in host computes no family instance transforms.");
    }

    // Families and categories: a family keeps its category pointer at offset 0, a category its id at offset 0.
    internal static Category* GetFamilyCategory(Family* p) { return *(Category**)p; }
    internal static ElementId* GetCategoryId(Category* p) { return (ElementId*)p; }
    internal static void SetFamilyCategoryId(Family* p, ElementId* id)
    {
        Category* category = *(Category**)p;
        if (category == null)
        {
            category = (Category*)NativeHost.Heap.New(8ul);
            *(Category**)p = category;
        }
        *(ElementId*)category = *id;
    }
    /// <summary>A family symbol keeps its family pointer after its class word.</summary>
    internal static Family* GetSymbolFamily(FamilySymbol* p) { return *(Family**)((byte*)p + 8); }

    /// <summary>No updater runs in the stand-in host, so no document is in a dynamic update.</summary>
    internal static bool IsInDynamicUpdate(ADocument* document) { return false; }

    // Loading makes a new family of the source's category an element of the target document. A family document
    // keeps its family after its flag word; a family file is text, its first line the family's category id, each
    // further line the name of one of its symbols. Where the source gives nothing to load, loading answers none.
    internal static Family* LoadFamilyIntoDocument(ADocument* source, ADocument* target)
    {
        Family* family = *(Family**)((byte*)source + 8);
        if (family == null)
        {
            return null;
        }
        Category* category = GetFamilyCategory(family);
        return AddFamily(target, category == null ? null : GetCategoryId(category));
    }
    internal static bool LoadFamilyFromFile(ADocument* document, AString* filename, Family** family)
    {
        string[] lines = ReadFamilyFile(filename);
        *family = lines == null ? null : AddFamily(document, lines);
        return *family != null;
    }
    internal static bool LoadFamilySymbolFromFile(ADocument* document, AString* filename, AString* name, FamilySymbol** symbol)
    {
        *symbol = null;
        string[] lines = ReadFamilyFile(filename);
        if (lines == null || Array.IndexOf(lines, new string(NativeHost.Strings.Chars(name)), 1) < 0)
        {
            return false;
        }
        *symbol = (FamilySymbol*)NativeHost.Heap.New(16ul);
        *(Family**)((byte*)*symbol + 8) = AddFamily(document, lines);
        AddElement(document, *symbol);
        return true;
    }
    private static string[] ReadFamilyFile(AString* filename)
    {
        string path = new string(NativeHost.Strings.Chars(filename));
        string[] lines = System.IO.File.Exists(path) ? System.IO.File.ReadAllLines(path) : null;
        return lines == null || lines.Length == 0 ? null : lines;
    }
    /// <summary>The family of a family file's lines: its category id is the first line.</summary>
    private static Family* AddFamily(ADocument* document, string[] lines)
    {
        long categoryId = long.Parse(lines[0]);
        return AddFamily(document, (ElementId*)&categoryId);
    }
    private static Family* AddFamily(ADocument* document, ElementId* categoryId)
    {
        Family* family = (Family*)NativeHost.Heap.New(8ul);
        if (categoryId != null)
        {
            SetFamilyCategoryId(family, categoryId);
        }
        AddElement(document, family);
        return family;
    }
    /// <summary>Puts the element into the document under the first id the document does not use yet.</summary>
    private static void AddElement(ADocument* document, void* element)
    {
        long id = 1L;
        while (NativeHost.Elements.Find(document, id) != null)
        {
            id++;
        }
        NativeHost.Elements.Add(document, id, element);
    }

    // Native lists (element id sets and arrays, pick arrays, property containers): the first eight bytes of
    // the container hold a block [count][elements inline].
    internal static ulong NativeListCount(void* list) { ulong* block = *(ulong**)list; return block == null ? 0ul : block[0]; }
    internal static byte* NativeListElements(void* list) { ulong* block = *(ulong**)list; return block == null ? null : (byte*)(block + 1); }
    internal static byte* NativeListAssign(void* list, ulong count, ulong elementSize)
    {
        ulong* block = (ulong*)NativeHost.Heap.New(8ul + count * elementSize);
        block[0] = count;
        NativeHost.Heap.Delete(*(void**)list);
        *(void**)list = block;
        return (byte*)(block + 1);
    }

    // Curve loops: a curve array of arrays lists curve arrays, a curve array lists curves; a curve's first
    // word names its kind, the helix kind being one static block.
    private static void* s_helixKind;
    internal static void* HelixCurveKind()
    {
        if (s_helixKind == null)
        {
            s_helixKind = NativeMemory.AllocZeroed(8);
        }
        return s_helixKind;
    }
    internal static bool HasHelicalCurve(CurveArrArray* loops)
    {
        ulong loopCount = NativeListCount(loops);
        CurveArray** loop = (CurveArray**)NativeListElements(loops);
        for (ulong i = 0; i < loopCount; i++)
        {
            ulong curveCount = NativeListCount(loop[i]);
            GCurve** curve = (GCurve**)NativeListElements(loop[i]);
            for (ulong j = 0; j < curveCount; j++)
            {
                if (*(void**)curve[j] == HelixCurveKind())
                {
                    return true;
                }
            }
        }
        return false;
    }
}
