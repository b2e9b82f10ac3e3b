/*
 * Wraps a 16-byte opaque native value whose only member, Release, passes the instance to
 * __ExceptionPtrDestroy.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		private long value;

		[SpecialName]
		public static unsafe void Release(exception_ptr* instance)
		{
			Module1.__ExceptionPtrDestroy(instance);
		}
	}
}
