// Stand-in for the C++/CLI runtime support (namespace b) that the part's module start-up code names.
namespace b
{
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }
}

internal unsafe partial class Module1
{
    /// <summary>Destroys count elements of the given size, last first.</summary>
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        for (ulong i = count; i > 0; i--)
        {
            destructor((byte*)ptr + (i - 1) * size);
        }
    }
}

/// <summary>The native runtime's module state that the part's start-up and shut-down code reads and sets.</summary>
internal unsafe partial class Module1
{
    internal enum __scrt_native_startup_state
    {
        uninitialized,
        initializing,
        initialized
    }

    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    internal static int ActiveThreadCount;
    internal static int ProcessCounter;
    internal static bool IsInitialized;
    internal static b.Progress FirstProgressState;
    internal static b.Progress SecondProgressState;
    internal static b.Progress ThirdProgressState;
    internal static b.Progress FourthProgressState;
    internal static bool duh;
    internal static bool duj;
    internal static bool dum;
    internal static bool dup;
    internal static int duk;
    internal static int dwp;
    internal static void* dwo;
    internal static delegate*<void>* dwm;
    internal static delegate*<void>* dwq;
    internal static ulong dwn;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
    internal static ulong __exit_list_size_app_domain;

    /// <summary>No native (mixed) start-up happens in this process.</summary>
    internal static bool fqp() { return false; }
    internal static bool fqq() { return false; }
    internal static void fqt() { }
    internal static void frh(b.LanguageSupport* support) { }
    internal static void frk() { }
    internal static void _cexit() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static void ejc() { }
    internal static void ekf() { }
    internal static void eiu() { }
    internal static void _atexit_m(delegate*<void> handler) { System.AppDomain.CurrentDomain.ProcessExit += (s, e) => handler(); }
    /// <summary>Pointers are kept as they are: there is no pointer encoding here.</summary>
    internal static void* EncodePointer(void* p) { return p; }

    private static object s_moduleValue;
    internal static void StoreModuleValue(object value) { s_moduleValue = value; }
    internal static object GetModuleValue() { return s_moduleValue; }
    internal static void ClearModuleValue() { s_moduleValue = null; }
}
