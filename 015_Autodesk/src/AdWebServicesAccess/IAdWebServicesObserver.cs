using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AdWebServicesAccess
{
    /// <summary>
    /// A native session observer, opaque to managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct IAdWebServicesObserver
    {
        private long _data;
    }
}
