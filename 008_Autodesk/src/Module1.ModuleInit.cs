/*
 * Module-level helpers. GetModuleHandle finds the module through the ThisModule type.
 * ResolveFunctionPointer treats a pointer value as a metadata method token and returns that
 * method's native entry point. _initatexit_app_domain prepares an exit-callback list.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(AppHost.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        nint functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        bool expected = true;

        if (IsManagedModule() == expected)
        {
            // For a managed module, allocates 256 bytes, which is 32 eight-byte entries, and
            // records the encoded start as both begin and end, so the list starts empty.
            nint memory = Marshal.AllocHGlobal(256);

            __exit_list_size_app_domain = 32UL;
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
        }

        return 1;
    }
}
