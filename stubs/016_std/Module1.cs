// Stand-in for the host program's native functions that part 016 calls and nothing declares.
/// <summary>
/// Heap, proxy links, hospice and application go to the shared NativeHost stand-in. A failure message
/// key is an eight-byte value: keys are equal when their values are, and hash by it.
/// </summary>
internal static unsafe partial class Module1
{
    internal static void* @new(ulong size) { return global::NativeHost.Heap.New(size); }
    internal static void delete(void* block, ulong size) { global::NativeHost.Heap.Delete(block, size); }

    internal static void validateManagedInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }
    internal static void validateNativeInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }

    // asReferenceableClass: the referenceable base sits at offset 0.
    internal static ReferenceableClass* AsReferenceableClass(ReferenceableClass* instance) { return instance; }
    // Proxy link: construct in place, read, deleting destructor of the record.
    internal static void ProxyLinkCreate(ProxyLink* link, ReferenceableClass* target) { global::NativeHost.Links.Create(link, target); }
    internal static ReferenceableClass* ProxyLinkGet(ProxyLink* link) { return (ReferenceableClass*)global::NativeHost.Links.Get(link); }
    internal static void* DestroyWeakLink(WeakLinkPointer* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }

    // Application accessor, its hospice, and the runtime flag for freeing on the finalizer thread.
    internal static void* GetCurrentApplication() { return global::NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)global::NativeHost.Hospice.Of(application); }
    internal static bool MayFreeOnFinalizer() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardFailureMessageKey(DiscardedObjectsHospice* hospice, FailureMessageKey* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardTopographyLinkLoadOption(DiscardedObjectsHospice* hospice, TopographyLinkLoadOption* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }

    // Failure message keys: new, delete, hash, compare.
    internal static FailureMessageKey* NewFailureMessageKey() { return (FailureMessageKey*)global::NativeHost.Heap.New((ulong)sizeof(FailureMessageKey)); }
    internal static void DeleteFailureMessageKey(FailureMessageKey* key) { global::NativeHost.Heap.Delete(key, (ulong)sizeof(FailureMessageKey)); }
    internal static int FailureMessageKeyHashCode(FailureMessageKey* key) { return (*(long*)key).GetHashCode(); }
    internal static bool FailureMessageKeyIsEqual(FailureMessageKey* first, FailureMessageKey* second) { return *(long*)first == *(long*)second; }

    // Topography link load option: destructor (holds nothing allocated apart from itself), then free.
    internal static void DestructTopographyLinkLoadOption(TopographyLinkLoadOption* option) { }
    internal static void DeleteTopographyLinkLoadOption(TopographyLinkLoadOption* option) { global::NativeHost.Heap.Delete(option, (ulong)sizeof(TopographyLinkLoadOption)); }

    // Native strings and type ids: the text buffer is their only allocation.
    internal static void DestructAString(AString* text) { global::NativeHost.Strings.Destroy(text); }
    internal static void DestructForgeTypeId(ForgeTypeId* typeId) { global::NativeHost.Strings.Destroy(typeId); }
    internal static void __ExceptionPtrDestroy(void* exception) { *(long*)exception = 0L; }
    // Copyable value: the eight bytes are the value.
    internal static void CopyNativeCopyableValue(NativeCopyableValue* target, NativeCopyableValue* source) { *(long*)target = *(long*)source; }
}
