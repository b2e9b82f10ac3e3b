// Stand-in for the C++/CLI runtime support (progress states, module-load exceptions, uninitializer, start-up state) that the part's Module1.6 names.
using System;
using System.Collections;

internal enum Progress
{
    None,
    Started,
    Finished
}

internal class ModuleLoadException : Exception
{
    public ModuleLoadException(string message) : base(message) { }

    public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
}

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    public Exception NestedException { get; }

    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
    {
        NestedException = nestedException;
    }
}

/// <summary>Handlers run last-registered first when the process exits.</summary>
internal class ModuleUninitializer : Stack
{
    internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    private ModuleUninitializer()
    {
        // Only ProcessExit is hooked here, so the handlers run at process exit alone. The C++/CLI
        // runtime's ModuleUninitializer also hooks AppDomain.DomainUnload with the same handler.
        AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
        {
            while (Count > 0)
                ((EventHandler)Pop())(sender, e);
        };
    }

    internal void AddHandler(EventHandler handler)
    {
        lock (this)
            Push(handler);
    }
}

internal enum __scrt_native_startup_state
{
    __scrt_uninitialized,
    __scrt_initializing,
    __scrt_initialized
}

internal unsafe partial class Module1
{
    internal static int lockDepth;
    internal static int activeLoadCount;
    internal static int attachCount;
    internal static int unloadStarted;
    internal static bool isStartupActive;
    internal static bool isModuleAttached;
    internal static bool hasRunCexit;
    internal static bool isInitialized;
    internal static bool isReady;
    internal static long storedValueHandle;
    internal static delegate*<void>* atExitTable;
    internal static delegate*<void>* atExitTableCopy;
    internal static ulong atExitCapacity;
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static Progress defaultProgress;
    internal static Progress registerProgress;
    internal static Progress unloadProgress;
    internal static Progress exitProgress;

    private static object s_storedValue;
    private static readonly System.Collections.Generic.List<IntPtr> s_exitFunctions = new System.Collections.Generic.List<IntPtr>();

    /// <summary>The module holds no native start-up code here: nothing to attach or start.</summary>
    internal static bool IsNativeAttachRequired() { return false; }

    internal static bool IsNativeStartupRequired() { return false; }

    internal static object GetLockObject() { return s_storedValue; }

    internal static void StoreValue(object value) { s_storedValue = value; }

    internal static void ClearStoredValue() { s_storedValue = null; }

    /// <summary>Registers an exit function; they run at process exit, last registered first.</summary>
    internal static void _atexit_m(delegate*<void> function)
    {
        lock (s_exitFunctions)
        {
            if (s_exitFunctions.Count == 0)
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { for (int i = s_exitFunctions.Count - 1; i >= 0; i--) ((delegate*<void>)s_exitFunctions[i])(); };
            s_exitFunctions.Add((IntPtr)function);
        }
    }

    internal static void ReleaseFactoriesAtExit() { }
}
