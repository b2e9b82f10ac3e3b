/*
 * Drives the managed side of loading and unloading a mixed native module. A load counts itself in
 * ModuleLoadCount and keeps a stage message in a GCHandle stored inside a native cell, so a
 * failure is reported with the last message written. Unload and load failure both decrement the
 * count and run the app exit callback, with an extra step only when the count reaches zero. A
 * nested lock scope over a shared state object guards exit-list setup, and each exit list is an
 * unmanaged buffer whose start is stored encoded by EncodePointer.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Security;
using System.Security.Permissions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1 {
  /// <summary>
  /// Set to 1 by the first OnAppDomainUnload. Interlocked.Exchange lets exactly one caller through,
  /// so later unload events return early.
  /// </summary>
  [FixedAddressValueType]  internal static int UnloadStarted;
  /// <summary>
  /// OnAppDomainUnload does nothing while this is zero.
  /// </summary>
  [FixedAddressValueType]  internal static int UnloadRegistered;
  /// <summary>
  /// End of the app-domain exit list. _initatexit_app_domain sets it equal to the start, which
  /// marks the list as empty.
  /// </summary>
  [FixedAddressValueType]  internal static delegate*<void>* __onexitend_app_domain;
  /// <summary>
  /// Raw form of a GCHandle. GetStateValue turns it back into a handle and returns null while it is
  /// zero.
  /// </summary>
  [FixedAddressValueType]  internal static void* StateHandle;
  /// <summary>
  /// Nesting depth of lock scopes. gcj is called when ExitLockScope brings it back to zero.
  /// </summary>
  [FixedAddressValueType]  internal static int LockDepth;
  /// <summary>
  /// Capacity in entries: 32 entries fill the 256-byte buffer when each function pointer is 8
  /// bytes.
  /// </summary>
  [FixedAddressValueType]  internal static ulong __exit_list_size_app_domain;
  /// <summary>
  /// Start of the list, kept as EncodePointer returned it rather than as a raw address.
  /// </summary>
  [FixedAddressValueType]  internal static delegate*<void>* __onexitbegin_app_domain;

  [SecurityCritical]
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
  public static extern void* EncodePointer(void* _Ptr);

  /// <summary>
  /// _cexit runs C runtime exit-time cleanup and returns without ending the process.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
  internal static extern void _cexit();

  [SecuritySafeCritical]
  internal static void InitializeDefaultAppDomain(b.LanguageSupport* h) {
    // The failure message is written before the work, so a later GetHandleString on this cell, as
    // LoadNativeModule does on failure, reports this stage.
    SetHandleString((NativeHandleCell*)h, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
    gbe();
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void RegisterUnloadEvents(b.LanguageSupport* h) {
    SetHandleString((NativeHandleCell*)h, "The C++ module failed to load during registration for the unload events.\n");
    AddUnloadEventHandler(new EventHandler(OnAppDomainUnload));
  }

  [SecurityCritical]
  internal static void RunAppExitCallback() {
    _app_exit_callback();
  }

  [SecurityCritical]
  internal static int RunExitCallbacks(
  void* cookie) {
    // cookie is ignored. _cexit and the startup-state reset run only while dxs is set, and
    // clearing dxs afterwards makes a repeat call skip them.
    _exit_callback();
    dxp = false;
    if (dxs) {
      _cexit();
      __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
      dxs = false;
    }
    dxv = false;
    return (0);
  }

  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [PrePrepareMethod]
  internal static void OnAppDomainUnload(
  object A_0,
  EventArgs A_1) {
    if (!Convert.ToBoolean(UnloadRegistered) || Interlocked.Exchange(ref UnloadStarted, 1) != 0) {
      return;
    }
    // The decrement result is taken before the callback runs. Example: two loads give a count of
    // 2, so the first unload drops it to 1 and skips gbv.
    bool h = Interlocked.Decrement(ref ModuleLoadCount) == 0;
    RunAppExitCallback();
    if (h) {
      gbv();
    }
  }

  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void UnloadOnFailure(b.LanguageSupport* h, Exception innerException) {
    try {
      // Undoes the load count like an unload. A failure here is rethrown nested with the original
      // load failure, and the untyped catch passes null.
      bool progressReport = Interlocked.Decrement(ref ModuleLoadCount) == 0;
      RunAppExitCallback();
      if (progressReport) {
        gbv();
      }
    }
    catch (Exception ex7) {
      ThrowNestedModuleLoadException(innerException, ex7);
    }
    catch {
      ThrowNestedModuleLoadException(innerException, (Exception)null);
    }
  }

  [SecurityCritical]
  internal static b.LanguageSupport* InitializeHandleCell(b.LanguageSupport* h) {
    AllocHandle((NativeHandleCell*)h);
    return h;
  }

  [SecurityCritical]
  internal static void FreeHandleCell(b.LanguageSupport* h) {
    FreeHandle((NativeHandleCell*)h);
  }

  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [DebuggerStepThrough]
  internal static void LoadNativeModule(b.LanguageSupport* h) {
    bool flag2 = false;
    RuntimeHelpers.PrepareConstrainedRegions();
    try {
      SetHandleString((NativeHandleCell*)h, "The C++ module failed to load.\n");
      RuntimeHelpers.PrepareConstrainedRegions();
      // The increment and flag2 sit in the finally of an empty try, so they happen together. flag2
      // then tells the catch whether there is a count to undo.
      try { }
      finally {
        Interlocked.Increment(ref ModuleLoadCount);
        flag2 = true;
      }
      gbs(h);
    }
    catch (Exception ex6) {
      if (flag2) {
        UnloadOnFailure(h, ex6);
      }
      // Reports whatever text the cell holds when the failure is caught.
      ThrowModuleLoadException(GetHandleString((NativeHandleCell*)h), ex6);
    }
    catch {
      if (flag2) {
        UnloadOnFailure(h, (Exception)null);
      }
      ThrowModuleLoadException(GetHandleString((NativeHandleCell*)h), (Exception)null);
    }
  }

  [SecuritySafeCritical]
  internal static string GetHandleString(NativeHandleCell* h) {
    // The cell must hold a handle from AllocHandle that FreeHandle has not yet released.
    nint value = new IntPtr(*((long*)h));
    GCHandle gCHandle = (GCHandle)value;
    return (string)gCHandle.Target;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static NativeHandleCell* SetHandleString(NativeHandleCell* h, string t) {
    nint value = new IntPtr(*((long*)h));
    GCHandle gCHandle = (GCHandle)value;
    gCHandle.Target = (object)t;
    return h;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void FreeHandle(NativeHandleCell* h) {
    nint value = new IntPtr(*((long*)h));
    GCHandle gCHandle = (GCHandle)value;
    // Zeroing the cell keeps the freed handle value from being read again.
    gCHandle.Free();
    *((long*)h) = 0L;
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static NativeHandleCell* AllocHandle(NativeHandleCell* h) {
    // A normal handle with a null target; SetHandleString fills in the target later.
    GCHandle value = GCHandle.Alloc(null);
    nint num = (nint)value;
    *((long*)h) = (long)num;
    return h;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static ValueType GetStateValue() {
    void* num = (void*)StateHandle;
    if (num != null) {
      nint value = new IntPtr(num);
      GCHandle result = GCHandle.FromIntPtr(value);
      return result;
    }
    return null;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void SetStateValue(object value) {
    StateHandle = (void*)0L;
    StoreStateValue(value);
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsStateInitialized() {
    bool result;
    if (gci() == null) {
      result = false;
    }
    else {
      result = true;
    }
    return result;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void EnterLockScope() {
    // The first entry creates a fresh state object and restarts the depth at 0. Example: Enter,
    // Enter, Exit, Exit gives depths 1, 2, 1, 0, and only the last Exit calls gcj.
    if (!Convert.ToBoolean(IsStateInitialized())) {
      SetStateValue(new object());
      LockDepth = 0;
    }
    LockDepth++;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void ExitLockScope() {
    LockDepth--;
    if (LockDepth == 0) {
      gcj();
    }
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void EnterMonitor() {
    // Enter and exit lock the object returned by gci(). Monitor.Exit throws
    // SynchronizationLockException on a thread that does not hold the lock.
    Monitor.Enter(gci());
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void ExitMonitor() {
    Monitor.Exit(gci());
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryEnterMonitor() {
    bool result = false;
    // Enters only when state exists and returns whether it did, so the caller knows whether a
    // matching exit is due.
    if (Convert.ToBoolean(IsStateInitialized())) {
      EnterMonitor();
      result = true;
    }
    return result;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryExitMonitor() {
    bool result = false;
    if (Convert.ToBoolean(IsStateInitialized())) {
      ExitMonitor();
      result = true;
    }
    return result;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool BeginLockScope() {
    EnterLockScope();
    return Convert.ToBoolean(IsStateInitialized());
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void EndLockScope() {
    ExitLockScope();
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static int _initatexit_m() {
    bool flag = true;
    int result = 0;
    // The buffer is allocated, and 1 returned, only when the scope reports initialized state.
    // Otherwise nothing is set up and 0 comes back.
    if (BeginLockScope() == flag) {
      nint value = Marshal.AllocHGlobal(256);
      __onexitbegin_m = (delegate*<void>*)EncodePointer(value.ToPointer());
      __onexitend_m = __onexitbegin_m;
      __exit_list_size = 32uL;
      result = 1;
    }
    return result;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static int _initatexit_app_domain() {
    bool flag = true;
    // Unlike _initatexit_m, this returns 1 even when the list is left untouched.
    if (BeginLockScope() == flag) {
      nint value = Marshal.AllocHGlobal(256);
      __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(value.ToPointer());
      __onexitend_app_domain = __onexitbegin_app_domain;
      __exit_list_size_app_domain = 32uL;
    }
    return (1);
  }

  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static void __ehvec_dtor(
  void* ptr,
  ulong size,
  int count,
  delegate*<void*, void> destructor) {
    // Widens count and forwards it to the ulong overload. count must not be negative, since
    // (ulong)(-1) becomes 18446744073709551615.
    __ehvec_dtor(ptr, size, (ulong)count, destructor);
  }

  [DebuggerStepThrough]
  internal static ModuleHandle GetModuleHandle() {
    return typeof(b.ThisModule).Module.ModuleHandle;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static delegate*<void*> ResolveFunctionPointer(
  delegate*<void*> methodToken) {
    ModuleHandle moduleHandle = GetModuleHandle();
    // The pointer's value is treated as a method token of this module. Its low 32 bits are
    // resolved, and the method's native entry point is returned.
    RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
    nint functionPointer = runtimeMethodHandle.GetFunctionPointer();
    return (delegate*<void*>)functionPointer.ToPointer();
  }
}
