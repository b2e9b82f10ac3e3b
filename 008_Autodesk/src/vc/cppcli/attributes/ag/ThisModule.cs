/*
 * Interop support types. They include an assembly attribute taking an inline namespace string, the
 * empty ThisModule type that Module1 uses to locate this module, and several 8-byte holder structs
 * with static move or release helpers. The move helper hands its pointer to the target and zeroes
 * the source. The release helpers pass the holder's own address to native destroy or free
 * routines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vc.cppcli.attributes.ag
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string inlineNamespace)
        {
        }
    }
}

namespace AppHost
{
    internal class ThisModule
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ObjectPointerHolder
{
    private long m_pointer;

    [SpecialName]
    public static unsafe void MoveOwnedPointer(ObjectPointerHolder* target, ObjectPointerHolder* source)
    {
        if (target != null)
        {
            // A null target leaves source untouched, and any pointer already in target is
            // overwritten without being released.
            NativeRuntime.CoordinateSystem* pointer = (NativeRuntime.CoordinateSystem*)source->m_pointer;

            source->m_pointer = 0L;
            target->m_pointer = (long)pointer;
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkHandle
{
    private long m_link;

    [SpecialName]
    public static unsafe void ReleaseProxyLink(ProxyLinkHandle* handle)
    {
        // The handle's address is cast to a link pointer, so the native routine receives the
        // storage of the field itself.
        Module1.ProxyLink_Destroy((ProxyLink*)handle);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkGuard
{
    private long m_link;

    [SpecialName]
    public static unsafe void ReleaseProxyLinkGuard(ProxyLinkGuard* guard)
    {
        Module1.ProxyLink_Destroy((ProxyLink*)guard);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StateHandle
{
    private long m_state;

    [SpecialName]
    public static unsafe void ReleaseState(StateHandle* handle)
    {
        Module1.FreeStateHandle(handle);
    }
}

namespace std
{
    [NativeCppClass]
    internal struct NativeCopyHolder
    {
        [SpecialName]
        public static unsafe void CopyNative(NativeCopyHolder* target, NativeCopyHolder* source)
        {
        }
    }
}
