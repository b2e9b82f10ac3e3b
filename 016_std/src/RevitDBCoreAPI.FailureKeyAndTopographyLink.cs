/*
 * Declares opaque eight-byte native types and adds two queries to proxies. One checks whether two
 * failure keys are equal, using both proxies' valid native objects. The other checks whether a
 * topography link's weak pointer still yields a proxy link.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Sized storage only; managed code never reads the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageKey
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TopographyLinkLoadOption
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WeakLinkPointer
{
    private long data;
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FailureMessageKeyProxy
    {
        /// <summary>
        /// Two keys are equal when their native keys are; both must still be valid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool IsEqual(FailureMessageKeyProxy other)
        {
            bool result = Module1.FailureMessageKeyIsEqual(this.getValidObject(), other.getValidObject());
            // Both proxies stay reachable until the native comparison returns.
            GC.KeepAlive((object)this);
            GC.KeepAlive((object)other);
            return result;
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class TopographyLinkWeakReference
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            // True when the weak link still yields a non-null proxy link.
            bool result = Module1.ProxyLinkGet((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive((object)this);
            return result;
        }
    }
}
