/*
 * A 64-byte native-layout block; ResetNativeData reinterprets its address as a NativeBlockHandle
 * and runs Module1.DestructNativeBlockHandle on it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct NativeBuffer64
    {
        private long data;

        [SpecialName]
        public static unsafe void ResetNativeData(NativeBuffer64* target)
        {
            Module1.DestructNativeBlockHandle((NativeBlockHandle*)target);
        }
    }
}
