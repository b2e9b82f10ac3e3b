// Stand-in for the host program's native functions that part 028 calls and nothing declares.
/// <summary>
/// Heap, proxy links, hospice and application go to the shared NativeHost stand-in; this part's own
/// native objects are zeroed blocks of their declared size.
/// </summary>
internal static unsafe partial class Module1 {
    internal static void* @new(ulong size) { return global::NativeHost.Heap.New(size); }
    internal static void delete(void* block, ulong size) { global::NativeHost.Heap.Delete(block, size); }

    internal static void validateManagedInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }
    internal static void validateNativeInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }

    // asReferenceableClass: the referenceable base sits at offset 0.
    internal static ReferenceableClass* GetReferenceableBase(ReferenceableClass* instance) { return instance; }
    // Proxy link: construct in place, read.
    internal static void CreateWeakProxyLink(ProxyLink* link, ReferenceableClass* target) { global::NativeHost.Links.Create(link, target); }
    internal static ReferenceableClass* GetAssociatedObject(ProxyLink* link) { return (ReferenceableClass*)global::NativeHost.Links.Get(link); }
    // Deleting destructors of the weak link records.
    internal static void* DeleteWeakPointer(ElementComparerByIdWeakPointer* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteWeakPointer(ElementComparerByParameterWeakPointer* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteWeakPointer(ElementComparerDataWeakPointer* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteWeakPointer(ElementComparerWeakPointer* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }

    // Application accessor, its hospice, and the runtime flag for freeing on the finalizer thread.
    internal static void* GetCurrentDiscardedHospice() { return global::NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetHospicePointer(void* application) { return (DiscardedObjectsHospice*)global::NativeHost.Hospice.Of(application); }
    internal static bool AnApiModuleIsActive() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardElementComparerById(DiscardedObjectsHospice* hospice, ElementComparerById* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardElementComparerByParameter(DiscardedObjectsHospice* hospice, ElementComparerByParameter* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardIntegerRange(DiscardedObjectsHospice* hospice, IntegerRange* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardElementComparerData(DiscardedObjectsHospice* hospice, ElementComparerData* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardElementComparer(DiscardedObjectsHospice* hospice, IElementComparer* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }

    // Destructors of the comparers: they hold nothing allocated apart from themselves.
    internal static void DestructElementComparerById(ElementComparerById* comparer) { }
    internal static void DestructElementComparerByParameter(ElementComparerByParameter* comparer) { }
    // Virtual deleting destructors of the polymorphic comparer data and comparer interface.
    internal static void DeleteElementComparerData(ElementComparerData* data) { global::NativeHost.Heap.Delete(data); }
    internal static void DeleteElementComparer(IElementComparer* comparer) { global::NativeHost.Heap.Delete(comparer); }

    // New comparer data: by id holds nothing; by parameter holds the parameter's element id after its
    // first eight bytes.
    internal static ElementComparerByIdData* NewElementComparerByIdData() { return (ElementComparerByIdData*)global::NativeHost.Heap.New((ulong)sizeof(ElementComparerByIdData)); }
    internal static ElementComparerByParameterData* NewElementComparerByParameterData(Autodesk.Revit.Proxy.DB.ElementIdProxy parameterId) {
        ElementComparerByParameterData* data = (ElementComparerByParameterData*)global::NativeHost.Heap.New((ulong)sizeof(ElementComparerByParameterData));
        ((long*)data)[1] = parameterId.Value;
        return data;
    }

    // Native strings, type ids and function ids: the text buffer is their only allocation.
    internal static void DestroyAString(AString* text) { global::NativeHost.Strings.Destroy(text); }
    internal static void DestroyForgeTypeId(ForgeTypeId* typeId) { global::NativeHost.Strings.Destroy(typeId); }
    internal static void DestroyFunctionId(FunctionId* functionId) { }
    internal static void __ExceptionPtrDestroy(std.exception_ptr* exception) { *(long*)exception = 0L; }

    // Boxes hold their value in place: copy and move copy the eight bytes, destroy clears them.
    internal static void CopyUnmanagedBox(UnmanagedBoxBase* self, UnmanagedBoxBase* other) { *(long*)self = *(long*)other; }
    internal static void DestroyUnmanagedBox(UnmanagedBoxBase* self) { *(long*)self = 0L; }
    internal static void MoveUnmanagedValueHolder(UnmanagedValueHolder* self, UnmanagedValueHolder* other) { *(long*)self = *(long*)other; *(long*)other = 0L; }
    internal static void DestroyLargeStorage(LargeStorage* storage) { System.Runtime.CompilerServices.Unsafe.InitBlock(storage, 0, (uint)sizeof(LargeStorage)); }
    internal static void DestroyNativeDisposable(NativeDisposable* disposable) { *(long*)disposable = 0L; }
}
