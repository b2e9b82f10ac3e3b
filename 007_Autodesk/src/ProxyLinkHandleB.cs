/*
 * Has the same layout as ProxyLinkHandleA: an 8-byte handle whose Release hands its address, as a
 * ProxyLink, to Module1.DestroyProxyLink.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ProxyLinkHandleB
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(ProxyLinkHandleB* handle)
    {
        Module1.DestroyProxyLink((ProxyLink*)handle);
    }
}
