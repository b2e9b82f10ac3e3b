/*
 * An 8-byte handle whose Release passes its own address, cast to ProxyLink, to
 * Module1.DestroyProxyLink.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ProxyLinkHandleA
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(ProxyLinkHandleA* handle)
    {
        Module1.DestroyProxyLink((ProxyLink*)handle);
    }
}
