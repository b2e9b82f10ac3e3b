/*
 * A native handle type whose Assign has an empty body, so calls to it change nothing.
 */
using System.Runtime.CompilerServices;
namespace std
{
    [NativeCppClass]
    internal struct NativeMoveHandle
    {
        [SpecialName]
        public static unsafe void Assign(NativeMoveHandle* target, NativeMoveHandle* source)
        {
        }
    }
}
