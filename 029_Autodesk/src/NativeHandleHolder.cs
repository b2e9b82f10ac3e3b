using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Eight-byte value whose destroy step hands its storage to Module1.FreeGcHandleStorage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeHandleHolder
{
    private long storage;

    [SpecialName]
    public unsafe static void Destroy(NativeHandleHolder* self)
    {
        Module1.FreeGcHandleStorage(self);
    }
}
