// Stand-in for the host program's native functions that part 033 calls and nothing declares.

internal unsafe partial class Module1
{
    // A native guid is its 16 bytes.
    internal static void ReadGuidValue(global::GUIDvalue* a0, ref System.Guid a1) { a1 = *(System.Guid*)a0; }

    internal static void WriteGuidValue(ref System.Guid a0, global::GUIDvalue* a1, ManagedProxyToNativeParameter a2) { *(System.Guid*)a1 = a0; }

    /// <summary>
    /// The converters' rule for a null proxy: without a conversion parameter the output is left as it is;
    /// a parameter that allows null asks for the null value (true); any other throws.
    /// </summary>
    internal static bool NullProxyAllowed(ManagedProxyToNativeParameter a0, string a1)
    {
        return ManagedProxyToNativeParameter.AllowsNull(a0, new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.Values.cs", 0, a1));
    }

    // An eight-byte native list here points to a block: [count][elements inline], as part 029's lists.
    internal static byte* BlockAssign(void* a0, int a1, int a2)
    {
        long* block = (long*)global::NativeHost.Heap.New((ulong)(8 + a1 * a2));
        *block = a1;
        global::NativeHost.Heap.Delete(*(void**)a0);
        *(long**)a0 = block;
        return (byte*)(block + 1);
    }

    internal static int BlockCount(void* a0) { return *(long**)a0 == null ? 0 : (int)**(long**)a0; }

    // A managed object handed to native code: an eight-byte block holding a handle to it.
    internal static void* ManagedObjectBlock(object a0)
    {
        void* p = global::NativeHost.Heap.New(8);
        *(nint*)p = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(a0));
        return p;
    }

    // An element id is one 64-bit value; a null proxy that may be null writes the invalid id.
    internal static void UnwrapElementId(Autodesk.Revit.Proxy.DB.ElementIdProxy a0, global::ElementId* a1, ManagedProxyToNativeParameter a2) { if (a0 != null) *(long*)a1 = a0.Value; else if (NullProxyAllowed(a2, "Module1::UnwrapElementId")) *(long*)a1 = -1L; }

    // A point is three doubles.
    internal static void UnwrapXyzProxy(Autodesk.Revit.Proxy.DB.XYZProxy a0, global::XYZUtils.XYZ* a1, ManagedProxyToNativeParameter a2)
    {
        double* p = (double*)a1;
        if (a0 == null) { if (NullProxyAllowed(a2, "Module1::UnwrapXyzProxy")) p[0] = p[1] = p[2] = 0.0; return; }
        p[0] = a0.X; p[1] = a0.Y; p[2] = a0.Z;
    }

    // A failure definition id is its guid.
    internal static void UnwrapFailureDefinitionId(Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy a0, global::FailureDefinitionId* a1, ManagedProxyToNativeParameter a2) { if (a0 != null) *(System.Guid*)a1 = a0.Guid; else if (NullProxyAllowed(a2, "Module1::UnwrapFailureDefinitionId")) *(System.Guid*)a1 = System.Guid.Empty; }

    internal static void WriteAString(string a0, global::AString* a1, ManagedProxyToNativeParameter a2) { global::NativeHost.Strings.Assign(a1, a0 ?? string.Empty); }

    internal static void AssignFromManagedString(global::ATL.StringStorage* a0, string a1) { global::NativeHost.Strings.Assign(a0, a1 ?? string.Empty); }

    // A connection input point here: the point's three doubles, then its guid.
    internal static global::ConnectionInputPoint* CreateConnectionInputPoint(Autodesk.Revit.Proxy.DB.XYZProxy a0, System.Guid a1)
    {
        global::ConnectionInputPoint* p = (global::ConnectionInputPoint*)global::NativeHost.Heap.New(40);
        UnwrapXyzProxy(a0, (global::XYZUtils.XYZ*)p, null);
        *(System.Guid*)((byte*)p + 24) = a1;
        return p;
    }

    internal static global::ConnectionInputPoint* CreateConnectionInputPoint(Autodesk.Revit.Proxy.DB.XYZProxy a0) { return CreateConnectionInputPoint(a0, System.Guid.Empty); }

    internal static global::ConnectionInputPoint* CreateConnectionInputPoint() { return CreateConnectionInputPoint(null, System.Guid.Empty); }

    // A connection input point info here (24 bytes): selection text, member index, restriction type.
    internal static global::ConnectionInputPointInfo* CreateConnectionInputPointInfo(string a0, int a1, string a2)
    {
        global::ConnectionInputPointInfo* p = (global::ConnectionInputPointInfo*)global::NativeHost.Heap.New(24);
        global::NativeHost.Strings.Assign(p, a0 ?? string.Empty);
        *(int*)((byte*)p + 8) = a1;
        global::NativeHost.Strings.Assign((byte*)p + 16, a2 ?? string.Empty);
        return p;
    }

    internal static global::ConnectionInputPointInfo* CreateConnectionInputPointInfo() { return CreateConnectionInputPointInfo(string.Empty, 0, string.Empty); }

    /// <summary>Copies count bytes when they fit in the destination, else throws.</summary>
    internal static void CopyMemoryChecked(void* a0, ulong a1, void* a2, ulong a3)
    {
        if (a3 > a1)
            throw new System.ArgumentOutOfRangeException("count");
        System.Buffer.MemoryCopy(a2, a0, a1, a3);
    }
}
