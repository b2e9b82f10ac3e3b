// Stand-in for the host program's native functions that part 033 calls and nothing declares.

internal unsafe partial class Module1
{
    internal static void* @new(ulong size) { return global::NativeHost.Heap.New(size); }

    internal static void delete(void* p, ulong size) { global::NativeHost.Heap.Delete(p, size); }

    internal static void delete(void* p) { global::NativeHost.Heap.Delete(p); }
}
