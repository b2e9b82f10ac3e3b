// Stand-in for the host program's native heap: operator new / sized delete through NativeMemory.
namespace NativeHost {
    /// <summary>
    /// Blocks come zeroed, so a native object made here starts as a zeroed block of its size. A freed
    /// block severs the proxy links that point at it and is remembered until its address is handed out
    /// again, so a later use of it can be caught.
    /// </summary>
    public static unsafe class Heap {
        private static readonly object s_lock = new object();
        private static readonly System.Collections.Generic.HashSet<nint> s_freed = new System.Collections.Generic.HashSet<nint>();

        /// <summary>The C library's frees (hostnative.c) call back into <see cref="Delete(void*)"/>.</summary>
        static Heap() {
            RegisterHostFree(&FreeFromNative);
        }

        [System.Runtime.InteropServices.DllImport("RevitNative")]
        private static extern void RegisterHostFree(delegate* unmanaged[Cdecl]<void*, void> free);

        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void FreeFromNative(void* block) {
            Delete(block);
        }

        public static void* New(ulong size) {
            void* block = System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)(size == 0 ? 1 : size));
            lock (s_lock) {
                s_freed.Remove((nint)block);
            }
            return block;
        }

        public static void Delete(void* block, ulong size) {
            Delete(block);
        }

        public static void Delete(void* block) {
            if (block == null) {
                return;
            }
            Links.Sever(block);
            lock (s_lock) {
                s_freed.Add((nint)block);
            }
            System.Runtime.InteropServices.NativeMemory.Free(block);
        }

        /// <summary>Throws when the pointer names a block this heap has freed.</summary>
        public static void Validate(void* pointer) {
            if (pointer == null) {
                return;
            }
            bool freed;
            lock (s_lock) {
                freed = s_freed.Contains((nint)pointer);
            }
            if (freed) {
                throw new System.InvalidOperationException("Native object at 0x" + ((nint)pointer).ToString("x") + " has been freed.");
            }
        }
    }
}
