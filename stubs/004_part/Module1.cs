// Stand-in for the host program's native functions that part 004 calls and nothing declares.

internal unsafe partial class Module1
{
    // Heap: the allocator behind the part's arrays and the plain frees of its objects' memory.
    internal static void* AllocateMemory(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
    internal static void FreeMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeletePickMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeleteSpecialParameterValueMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeleteDoubleParameterValueMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void DeleteNamedParamMemory(void* p) { NativeHost.Heap.Delete(p); }

    /// <summary>A list's first field is its head node; frees every node, the head last.</summary>
    internal static void DestroyListNodes(std.ListBase* list, ListAllocator* allocator)
    {
        void* head = *(void**)list;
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
        *(void**)list = null;
    }

    /// <summary>A vector {first, last, end} frees its buffer and is left empty.</summary>
    internal static void DestroyVectorStorage(std.VectorStorage* vector)
    {
        NativeHost.Heap.Delete(*(void**)vector);
        System.Runtime.InteropServices.NativeMemory.Clear(vector, 24);
    }

    internal static void DestroyDoubleVector(std.DoubleVector* vector)
    {
        NativeHost.Heap.Delete(*(void**)vector);
        System.Runtime.InteropServices.NativeMemory.Clear(vector, 24);
    }

    /// <summary>A shared handle is one pointer; assigning copies it.</summary>
    internal static void AssignSharedHandle(SharedHandle* target, SharedHandle* source) { *(long*)target = *(long*)source; }
}
