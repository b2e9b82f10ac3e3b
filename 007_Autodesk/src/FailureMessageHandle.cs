/*
 * An 8-byte owning handle to a native FailureMessage: MoveAssign moves the pointer between
 * handles, and Release frees the held message and zeroes the handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageHandle
{
    private long storage;

    [SpecialName]
    public static unsafe void MoveAssign(FailureMessageHandle* target, FailureMessageHandle* source)
    {
        if (target != null)
        {
            FailureMessage* message = *(FailureMessage**)source;
            *(long*)source = 0L;
            // Frees whatever the target held before it takes the moved pointer.
            Release(target);
            *(FailureMessage**)target = message;
        }
    }

    [SpecialName]
    public static unsafe void Release(FailureMessageHandle* handle)
    {
        FailureMessage* message = *(FailureMessage**)handle;
        // An empty handle is only zeroed, so a second Release on the same handle finds null and
        // frees nothing.
        if (message != null)
        {
            Module1.DestructFailureMessage(message);
            Module1.delete((void*)message, 184ul);
        }
        *(long*)handle = 0L;
    }
}
