/*
 * An 8-byte native handle whose assign and release operations pass raw pointers on to Module1
 * routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace APIUnmanagedBoxes
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BoxHandle
    {
        private long storage;

        [SpecialName]
        public static unsafe void Assign(BoxHandle* target, BoxHandle* source)
        {
            // A null target skips the copy, and the source pointer is passed on unchecked.
            if (target != null)
            {
                Module1.CopyHandle((gp*)target, (gp*)source);
            }
        }

        [SpecialName]
        public static unsafe void Release(BoxHandle* value)
        {
            Module1.llx((gp*)value);
        }
    }
}
