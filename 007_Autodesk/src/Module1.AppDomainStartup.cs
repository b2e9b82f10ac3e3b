/*
 * Manages per-domain startup state: an initialization count, a lock object reached through
 * LoadThreadValue, encoded 256-byte exit-list blocks, and helpers that keep GCHandles in 8-byte
 * native slots. BeginInitialization and EndInitialization must be paired, because the count
 * reaching zero calls qsw. EnterLock and ExitLock must likewise be balanced on the same object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw value that GetTlsValue rewraps as a GCHandle; null means no value.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* TlsHandle;

    [FixedAddressValueType]
    internal static int InitCount;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe crz* SetHandleTarget(crz* handle, string target)
    {
        // The slot stores the handle's IntPtr as a long, so it is rebuilt before retargeting; a
        // zero slot makes the cast throw.
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = target;
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(crz* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe crz* AllocHandle(crz* handle)
    {
        // Allocates a normal handle with no target, which SetHandleTarget fills later.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = (long)pointer;
        return handle;
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // Widens count to ulong and forwards it to the ulong-count overload; a negative count
        // would wrap to a very large value.
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
    {
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetTlsValue()
    {
        if (TlsHandle != null)
        {
            IntPtr pointer = new IntPtr(TlsHandle);
            return GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetTlsValue(object value)
    {
        // After this, GetTlsValue returns null because TlsHandle is cleared; HasTlsValue and the
        // lock helpers read through LoadThreadValue instead.
        TlsHandle = null;
        StoreThreadValue(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasTlsValue()
    {
        return LoadThreadValue() != null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void IncrementInitCount()
    {
        // The first call creates the lock object and resets the count, so a fresh start lands on
        // 1: for example, count 0 with no object becomes 1, and a second call makes it 2.
        if (!HasTlsValue())
        {
            SetTlsValue(new object());
            InitCount = 0;
        }
        InitCount = InitCount + 1;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void DecrementInitCount()
    {
        // Decrements without a floor, and qsw runs only when the count hits exactly 0; for
        // example, two begins followed by two ends call it once, on the second end.
        InitCount = InitCount - 1;
        if (InitCount == 0)
        {
            qsw();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        // The object from LoadThreadValue must exist, because Monitor.Enter throws on null.
        Monitor.Enter(LoadThreadValue());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(LoadThreadValue());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool entered = false;
        // Enters only when the lock object exists and reports whether it did, so the caller knows
        // whether an exit is owed.
        if (HasTlsValue())
        {
            EnterLock();
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (HasTlsValue())
        {
            ExitLock();
            exited = true;
        }
        return exited;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginInitialization()
    {
        IncrementInitCount();
        return HasTlsValue();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EndInitialization()
    {
        DecrementInitCount();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        // Allocates 256 bytes, which matches the 32 eight-byte entries recorded in
        // __exit_list_size (256 / 8 = 32); begin and lkm start at the same encoded address.
        if (BeginInitialization())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
            lkm = __onexitbegin_m;
            __exit_list_size = 32ul;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        // Uses the same 256-byte, 32-entry layout as _initatexit_m but for the app-domain list,
        // and it returns 1 even when nothing is allocated.
        if (BeginInitialization())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(Module1).Module.ModuleHandle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        // The incoming value is a method token rather than a callable address: its low 32 bits are
        // resolved in this module and replaced by the method's real entry point.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
