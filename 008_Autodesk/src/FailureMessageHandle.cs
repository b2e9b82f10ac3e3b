/*
 * Owns a pointer to a native failure message. MoveFailureMessage transfers it from source to
 * target and zeroes the source. ReleaseFailureMessage destroys and frees any message it holds,
 * then zeroes the handle so a second release does nothing.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageHandle
{
    private long m_pMessage;

    [SpecialName]
    public static unsafe void MoveFailureMessage(FailureMessageHandle* target, FailureMessageHandle* source)
    {
        if (target != null)
        {
            // Any pointer already in target is overwritten without being released.
            FailureMessage* message = (FailureMessage*)source->m_pMessage;
            source->m_pMessage = 0L;
            target->m_pMessage = (long)message;
        }
    }

    [SpecialName]
    public static unsafe void ReleaseFailureMessage(FailureMessageHandle* handle)
    {
        FailureMessage* message = (FailureMessage*)handle->m_pMessage;
        if (message != null)
        {
            Module1.DestructFailureMessage(message);
            Module1.delete(message, 184UL);
        }

        handle->m_pMessage = 0L;
    }
}
