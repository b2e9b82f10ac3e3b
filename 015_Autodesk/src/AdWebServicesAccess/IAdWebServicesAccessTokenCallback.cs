using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AdWebServicesAccess
{
    /// <summary>
    /// A native access-token callback, opaque to managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct IAdWebServicesAccessTokenCallback
    {
        private long _data;
    }
}
