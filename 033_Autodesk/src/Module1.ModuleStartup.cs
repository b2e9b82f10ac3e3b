/*
 * Sets up per-app-domain storage for an exit list and resolves managed methods to native entry
 * points. _initatexit_app_domain allocates a 256-byte block only when EnsureLockScope returns
 * true. It stores the block's encoded address as both the begin and the end of the list and
 * records a capacity of 32, and it returns 1 either way. ResolveFunctionPointer treats its
 * argument as a metadata method token of this module and returns that method's function pointer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitend_app_domain;
  [FixedAddressValueType]
  internal static ulong __exit_list_size_app_domain;
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitbegin_app_domain;

  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe void* EncodePointer([In] void* _Ptr);

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe int _initatexit_app_domain()
  {
    bool flag = Module1.EnsureLockScope();
    if (flag)
    {
      IntPtr num = Marshal.AllocHGlobal(256);
      // The address is stored in the form Win32 EncodePointer returns, not as the raw block
      // address.
      Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(num.ToPointer());
      // Begin equals end, so the list starts empty; 32 slots of 8 bytes fill the 256-byte block.
      Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
      Module1.__exit_list_size_app_domain = 32UL;
    }
    return 1;
  }

  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  internal static unsafe void __ehvec_dtor(
    void* ptr,
    ulong size,
    int count,
    delegate*<void*, void> destructor)
    => Module1.__ehvec_dtor(ptr, size, (ulong) count, destructor);

  [DebuggerStepThrough]
  internal static ModuleHandle GetThisModuleHandle()
  {
    return typeof(Module1).Module.ModuleHandle;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe delegate*<void*> ResolveFunctionPointer([In] delegate*<void*> methodToken)
  {
    // The pointer value is cast to int, so only its low 32 bits are used as the method token.
    RuntimeMethodHandle runtimeMethodHandle = Module1.GetThisModuleHandle().ResolveMethodHandle((int) (nint) methodToken);
    IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
    return (delegate*<void*>) functionPointer.ToPointer();
  }
}
