using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AdWebServicesAccess
{
    /// <summary>
    /// The native web-services object behind AdWebServicesBaseProxy, opaque to managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct AdWebServicesBase
    {
        private long _data;
    }
}
