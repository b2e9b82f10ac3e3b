// Stand-in for the host program's native containers (arrays, lists, sets, maps) that part 030's converters fill and read.
// A container here is eight bytes holding a block: the element count, then the elements, each of a fixed size.

internal partial class Module1
{
	internal static unsafe long NativeArraySize(void* array)
	{
		long* block = *(long**)array;
		return block == null ? 0L : block[0];
	}

	internal static unsafe byte* NativeArrayItems(void* array)
	{
		long* block = *(long**)array;
		return block == null ? null : (byte*)(block + 1);
	}

	/// <summary>Replaces the contents with count zeroed elements and answers where they start.</summary>
	internal static unsafe byte* NativeArrayResize(void* array, long count, ulong elementSize)
	{
		long* block = *(long**)array;
		if (block != null)
		{
			NativeHost.Heap.Delete(block);
		}
		block = (long*)NativeHost.Heap.New(8ul + (ulong)count * elementSize);
		block[0] = count;
		*(long**)array = block;
		return (byte*)(block + 1);
	}

	/// <summary>Copy construction of a native object that owns nothing else: a new block with the same bytes.</summary>
	internal static unsafe T* CopyNativeObject<T>(T* source) where T : unmanaged
	{
		T* copy = (T*)NativeHost.Heap.New((ulong)sizeof(T));
		*copy = *source;
		return copy;
	}
}
