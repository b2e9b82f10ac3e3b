// Stand-in for the host program's native functions that part 033 calls and nothing declares.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    // A native match type here: 16 bytes of guid, then a pointer to a copy of its sort orders.
    internal static global::StructuralConnectionMatchType* guo(System.Guid guid, IList<IList<int>> sortOrders)
    {
        global::StructuralConnectionMatchType* p = guo(guid);
        if (sortOrders != null)
            *(System.Runtime.InteropServices.GCHandle*)((byte*)p + 16) = System.Runtime.InteropServices.GCHandle.Alloc(new List<IList<int>>(sortOrders));
        return p;
    }

    internal static global::StructuralConnectionMatchType* guo(System.Guid guid)
    {
        global::StructuralConnectionMatchType* p = (global::StructuralConnectionMatchType*)global::NativeHost.Heap.New(24);
        *(System.Guid*)p = guid;
        return p;
    }

    internal static void CreateStructuralConnectionMatchTypeFromNative(global::StructuralConnectionMatchType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy(a0, false); }

    internal static void ConvertConnectionMatchTypeToProxy(global::StructuralConnectionMatchType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy a1) { CreateStructuralConnectionMatchTypeFromNative(a0, ref a1); }

    // A failure definition id is its guid.
    internal static void ConvertFailureDefinitionIdToProxy(global::FailureDefinitionId* a0, ref global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy(*(System.Guid*)a0); }

    // The slot holds the section pointer; the proxy refers to it without owning it.
    internal static void CreateStructuralSectionFromNative(global::NativeWord068* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy a1) { CreateStructuralSectionFromNative(a0 == null ? null : *(global::StructuralSection**)a0, ref a1); }

    internal static void CreateStructuralSectionFromNative(global::StructuralSection* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy(a0, false); }

    internal static void ConvertStructuralSectionToProxy(global::NativeWord068* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy a1) { CreateStructuralSectionFromNative(a0, ref a1); }

    internal static void WrapStructuralSection(global::NativeWord068* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy a1) { CreateStructuralSectionFromNative(a0, ref a1); }

    // The owner slot hands its reference over to the proxy.
    internal static void ReadOwnedReference(global::NativeWord043* a0, ref global::Autodesk.Revit.Proxy.DB.ReferenceProxy a1, global::_api_proxytype_tag_owner a2)
    {
        global::Pick* p = a0 == null ? null : *(global::Pick**)a0;
        if (p != null)
            *(global::Pick**)a0 = null;
        a1 = p == null ? null : new global::Autodesk.Revit.Proxy.DB.ReferenceProxy(p, true);
    }

    internal static void WrapConnectionInputPointInfo(global::ConnectionInputPointInfo* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy(a0); }

    internal static char* ReadAStringChars(global::AString* a0) { return global::NativeHost.Strings.Chars(a0); }

    internal static int InitCriticalSectionEx(global::_RTL_CRITICAL_SECTION* a0, int a1, int a2) { return 1; }

    /// <summary>Runs the destructor on each element of the array, last first.</summary>
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        // A destructor that throws ends the loop here and leaves the elements before it
        // undestroyed. The runtime's __ehvec_dtor goes on to destroy the remaining elements before
        // the exception propagates.
        for (ulong i = count; i > 0; i--)
            destructor((byte*)ptr + (i - 1) * size);
    }
}
