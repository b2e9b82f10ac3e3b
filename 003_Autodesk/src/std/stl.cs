/*
 * Declares native-layout structs for a C++ exception pointer and a value holder. Releasing an
 * exception_ptr passes its address to Module1.__ExceptionPtrDestroy, while
 * NativeValueHolder.CopyFrom returns without touching either argument.
 */
namespace std
{
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr
    {
        private long _ptr;

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void ReleaseExceptionPointer(std.exception_ptr* A_0)
        {
            Module1.__ExceptionPtrDestroy((void*)A_0);
            return;
        }
    }

    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeValueHolder
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyFrom(NativeValueHolder* A_0, NativeValueHolder* A_1)
        {
            return;
        }
    }
}
