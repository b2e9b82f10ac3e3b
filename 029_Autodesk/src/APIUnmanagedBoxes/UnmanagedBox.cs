/*
 * Eight-byte value type whose copy and destroy steps go to Module1's CopyGcHandle and
 * FreeGcHandle, which see the same storage as UnmanagedBoxData.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace APIUnmanagedBoxes
{
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct UnmanagedBox
    {
        private long storage;

        [SpecialName]
        public unsafe static void CopyFrom(UnmanagedBox* target, UnmanagedBox* source)
        {
            UnmanagedBox* thisPtr = target;
            // A null target makes the copy a no-op; the source pointer is passed on unchecked.
            if (thisPtr != null)
                global::Module1.CopyGcHandle((global::UnmanagedBoxData*)target, (global::UnmanagedBoxData*)source);
        }
        [SpecialName]
        public unsafe static void Destroy(UnmanagedBox* self)
        {
            global::Module1.FreeGcHandle((global::UnmanagedBoxData*)self);
        }
    }
}
