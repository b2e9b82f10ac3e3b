// Stand-in for the host program's native functions that part 019 calls and nothing declares.
/// <summary>
/// Heap, proxy links, hospice and application go to the shared NativeHost stand-in. A text range holds
/// its start and then its length, as two 32-bit integers.
/// </summary>
internal static unsafe partial class Module1
{
    internal static void* AllocNativeMemory(ulong size) { return global::NativeHost.Heap.New(size); }
    internal static void delete(void* block, ulong size) { global::NativeHost.Heap.Delete(block, size); }

    internal static void validateManagedInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }
    internal static void validateNativeInstance(void* instance) { global::NativeHost.Heap.Validate(instance); }

    // asReferenceableClass: the referenceable base sits at offset 0.
    internal static ReferenceableClass* AsReferenceableClass(ReferenceableClass* instance) { return instance; }
    // Proxy link: construct in place, read, deleting destructor of the record.
    internal static void SetProxyTarget(ProxyLink* link, ReferenceableClass* target) { global::NativeHost.Links.Create(link, target); }
    internal static ReferenceableClass* GetProxyTarget(ProxyLink* link) { return (ReferenceableClass*)global::NativeHost.Links.Get(link); }
    internal static void* DestroyWeakProxyLink(WeakProxyLink* link, uint flags) { return global::NativeHost.Links.Destroy(link, flags); }

    // Application accessor, its hospice, and the runtime flag for freeing on the finalizer thread.
    internal static void* GetRevitApplication() { return global::NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)global::NativeHost.Hospice.Of(application); }
    internal static bool IsNativeReady() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void DiscardFormattedText(DiscardedObjectsHospice* hospice, FormattedText* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }
    internal static void DiscardTextRange(DiscardedObjectsHospice* hospice, TextRange* discarded) { global::NativeHost.Hospice.Admit(hospice, discarded); }

    // Text ranges: new from a start and a length, new empty, new copy.
    internal static TextRange* NewTextRange(int start, int length)
    {
        TextRange* range = (TextRange*)global::NativeHost.Heap.New((ulong)sizeof(TextRange));
        ((int*)range)[0] = start;
        ((int*)range)[1] = length;
        return range;
    }
    internal static TextRange* NewTextRange() { return NewTextRange(0, 0); }
    internal static TextRange* NewTextRange(TextRange* other) { return NewTextRange(((int*)other)[0], ((int*)other)[1]); }

    // Formatted text destructor: it holds nothing allocated apart from itself.
    internal static void ReleaseFormattedText(FormattedText* text) { }

    // Native strings and type ids: the text buffer is their only allocation.
    internal static void ClearAString(AString* text) { global::NativeHost.Strings.Destroy(text); }
    internal static void ResetForgeTypeId(ForgeTypeId* typeId) { global::NativeHost.Strings.Destroy(typeId); }
    internal static void __ExceptionPtrDestroy(std.exception_ptr* exception) { *(long*)exception = 0L; }
    // Copyable value: the eight bytes are the value.
    internal static void CopyCopyableNativeValue(CopyableNativeValue* target, CopyableNativeValue* source) { *(long*)target = *(long*)source; }
}
