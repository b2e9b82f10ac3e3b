using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace AdWebServicesAccess
{
    /// <summary>
    /// The native request parameter: a copy of its name and value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct RequestParam
    {
        private long _data;
    }
}
