/// <summary>
/// Declares opaque value types that stand in for native C++ objects. Each keeps a single long
/// field, while the StructLayout Size sets its full footprint: 8 bytes for most, 16, 24 or 64 for
/// others. Code can hold pointers to these types with the right native size without reading their
/// contents. The SpecialName static helpers take raw pointers and pass destruction, copying or
/// moving straight to Module1 functions, casting to a native base type where the callee expects
/// one.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ForgeTypeId {
    private long storage;
    [System.Runtime.CompilerServices.SpecialName]

    public static unsafe void Destroy(ForgeTypeId* self) {
        Module1.DestroyForgeTypeId(self);
    }
}
namespace APIUnmanagedBoxes {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct UnmanagedBoxHandle {
        private long storage;
        [System.Runtime.CompilerServices.SpecialName]

        public static unsafe void CopyFrom(UnmanagedBoxHandle* self, UnmanagedBoxHandle* other) {
            // Only the destination is checked, so a null self makes the copy a no-op. The source
            // is passed through unchecked and, like self, cast to UnmanagedBoxBase for the native
            // copy.
            if (self != null) {
                Module1.CopyUnmanagedBox((UnmanagedBoxBase*)self, (UnmanagedBoxBase*)other);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]

        public static unsafe void Destroy(UnmanagedBoxHandle* self) {
            Module1.DestroyUnmanagedBox((UnmanagedBoxBase*)self);
        }
    }
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct UnmanagedValueHolder {
    private long storage;
    [System.Runtime.CompilerServices.SpecialName]

    public static unsafe void MoveFrom(UnmanagedValueHolder* self, UnmanagedValueHolder* other) {
        if (self != null) {
            // The destination's named eight bytes are zeroed before the native move runs, so
            // MoveUnmanagedValueHolder starts from a zeroed holder rather than whatever bytes that
            // memory held.
            self->storage = 0L;
            Module1.MoveUnmanagedValueHolder(self, other);
        }
    }
}
namespace std {
    /// <summary>
    /// Sixty-four bytes are reserved although only the first eight are named. Destroy reinterprets
    /// the whole block as LargeStorage.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct StdValueBuffer {
        private long storage;
        [System.Runtime.CompilerServices.SpecialName]

        public static unsafe void Destroy(StdValueBuffer* self) {
            Module1.DestroyLargeStorage((LargeStorage*)self);
        }
    }
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeDisposable {
    private long storage;
    [System.Runtime.CompilerServices.SpecialName]

    public static unsafe void Destroy(NativeDisposable* self) {
        Module1.DestroyNativeDisposable(self);
    }
}
