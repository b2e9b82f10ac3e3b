// Stand-in for the host program's native functions that part 006 calls and nothing declares.
using System;

internal unsafe partial class Module1
{
    // Heap: operator new, sized delete, the large-block allocator and the plain frees.
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void* AllocateLargeBlock(ulong size) { return NativeHost.Heap.New(size); }
    internal static void* MapMemory(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
    internal static void ReleaseMemory(void* p) { NativeHost.Heap.Delete(p); }
    internal static void ReleaseHeapBlock(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeRaw(void* p) { NativeHost.Heap.Delete(p); }
    internal static void FreeBuffer(void* p) { NativeHost.Heap.Delete(p); }

    internal static void* memmove(void* destination, void* source, ulong count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    /// <summary>The length check failed: the native side raises its "too long" error.</summary>
    internal static void ThrowLengthError()
    {
        throw new System.Runtime.InteropServices.SEHException("vector too long");
    }

    /// <summary>Destroys the elements of a range; the elements here own nothing.</summary>
    internal static void DestroyRange(long first, long last) { }

    /// <summary>The raw pointer of a fancy pointer: the same address.</summary>
    internal static void* ToRawPointer(sbyte* p) { return p; }

    /// <summary>A range {first, last}: the position is at its end when it reached last.</summary>
    internal static bool IsAtEnd(NativeLayouts.NativeFindable* target, NativeLayouts.NativeRangeHandle* x)
    {
        return *(long*)x == ((long*)target)[1];
    }

    /// <summary>A node list's first field is its head node; frees every node, the head last.</summary>
    internal static void DestroyNodeList(std.NativeNodeBase* list, NativeAllocatorBase* allocator)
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

    /// <summary>An iterator owns nothing; destroying it leaves its node alone.</summary>
    internal static void ReleaseNodeValue(std.NativeNodeValue* iterator) { }

    // Destructors of native objects whose members hold nothing allocated: their storage is cleared.
    internal static void DestructSystemsAnalysisOptions(SystemsAnalysisOptions* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 24); }
    internal static void DestructBuildingEnvelopeAnalyzer(BuildingEnvelopeAnalyzer* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 152); }
    internal static void SpecialParameterValueDispose(SpecialParameterValue* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 32); }
    internal static void DoubleParameterValueDispose(DoubleParameterValue* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 32); }
    internal static void GRepHolderDispose(GRepHolder* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 48); }

    /// <summary>A polyloop keeps its points in a buffer at its start; clearing frees the buffer.</summary>
    internal static void PolyloopClear(Polyloop* p)
    {
        NativeHost.Heap.Delete(*(void**)p);
        System.Runtime.InteropServices.NativeMemory.Clear(p, 32);
    }

    /// <summary>A new unit dimension holds nothing allocated: its storage starts cleared.</summary>
    internal static void UnitDimensionConstruct(UnitDimension* p) { System.Runtime.InteropServices.NativeMemory.Clear(p, 16); }

    internal static SystemsAnalysisOptions* CreateSystemsAnalysisOptions() { return (SystemsAnalysisOptions*)NativeHost.Heap.New(24); }
    internal static EnergyAnalysisDetailModelOptions* CreateEnergyAnalysisDetailModelOptions() { return (EnergyAnalysisDetailModelOptions*)NativeHost.Heap.New(12); }

    internal static char* AStringGetChars(AString* text) { return NativeHost.Strings.Chars(text); }
    internal static void AStringAssign(AString* text, string value) { NativeHost.Strings.Assign(text, value); }

    /// <summary>A native handle is one pointer; assigning copies it.</summary>
    internal static void AssignNativeHandle(NativeHandle* target, NativeHandle* source) { *(long*)target = *(long*)source; }

    // Proxy links.
    internal static void ProxyLinkCreate(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
    internal static ReferenceableClass* ProxyLinkGet(ProxyLink* link) { return (ReferenceableClass*)NativeHost.Links.Get(link); }
    internal static void ProxyLinkRelease(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }

    // Application, hospice and the runtime flag.
    internal static void* GetRevitApplication() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static void DiscardSystemsAnalysisOptions(DiscardedObjectsHospice* hospice, SystemsAnalysisOptions* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardEnergyAnalysisDetailModelOptions(DiscardedObjectsHospice* hospice, EnergyAnalysisDetailModelOptions* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardPolyloop(DiscardedObjectsHospice* hospice, Polyloop* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static bool MayFreeOnFinalizer() { return NativeHost.Runtime.MayFreeOnFinalizer(); }

    // Critical sections: one monitor per section address.
    private static readonly System.Collections.Concurrent.ConcurrentDictionary<nint, object> s_sections = new System.Collections.Concurrent.ConcurrentDictionary<nint, object>();
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs) { System.Threading.Monitor.Enter(s_sections.GetOrAdd((nint)cs, _ => new object())); }
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs) { System.Threading.Monitor.Exit(s_sections[(nint)cs]); }

    // Math: the C runtime's finiteness test and the host's report of a math problem, counted here.
    internal static int _finite(double value) { return double.IsFinite(value) ? 1 : 0; }
    internal static int reportedMathProblems;
    internal static void reportMathProblem() { System.Threading.Interlocked.Increment(ref reportedMathProblems); }
}
