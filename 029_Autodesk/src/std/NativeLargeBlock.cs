/*
 * Opaque 64-byte value in the std namespace; its destroy step passes the storage, seen as
 * NativeBlockStorage, to Module1.DestroyStorage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size=64), UnsafeValueType, NativeCppClass]
    internal struct NativeLargeBlock
    {
        private long storage;

        [SpecialName]
        public unsafe static void Destroy(NativeLargeBlock* self)
        {
            global::Module1.DestroyStorage((global::NativeBlockStorage*)self);
        }
    }
}
