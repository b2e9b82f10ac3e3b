using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AdWebServicesAccess
{
    /// <summary>
    /// A native sign-request callback, opaque to managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct IAdWebServicesSignRequestCallback
    {
        private long _data;
    }
}
