// Stand-in for the C++ runtime, ATL, COM and Win32 functions that part 008's Module1 names.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
    // The module's exit list (set up by _initatexit_app_domain) and the process-wide list of atexit functions.
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
    internal static ulong __exit_list_size_app_domain;
    private static readonly List<IntPtr> s_exitFunctions = new List<IntPtr>();

    /// <summary>The module runs as managed code in the current domain.</summary>
    internal static bool IsManagedModule() { return true; }

    internal static void* EncodePointer(void* p) { return p; }

    internal static int _atexit_m(delegate*<void> function)
    {
        lock (s_exitFunctions)
        {
            if (s_exitFunctions.Count == 0)
            {
                AppDomain.CurrentDomain.ProcessExit += RunExitFunctions;
            }
            s_exitFunctions.Add((IntPtr)function);
        }
        return 0;
    }

    private static void RunExitFunctions(object sender, EventArgs e)
    {
        lock (s_exitFunctions)
        {
            for (int i = s_exitFunctions.Count - 1; i >= 0; i--)
            {
                ((delegate*<void>)s_exitFunctions[i])();
            }
            s_exitFunctions.Clear();
        }
    }

    /// <summary>The ATL string manager holds nothing, so its cleanup and its set-up have no work.</summary>
    internal static void AtexitCleanup() { }
    internal static void InitializeAtlStringManager() { }
    internal static ATL.IAtlStringMgr* AfxGetStringManager() { return null; }

    internal static int _finite(double value) { return double.IsFinite(value) ? 1 : 0; }

    internal static void ThrowLengthError() { throw new InvalidOperationException("string too long"); }
    internal static void AfxThrowMemoryException() { throw new OutOfMemoryException(); }
    internal static void AfxThrowOleException(int hr) { throw new COMException(null, hr); }
    internal static void _com_issue_error(int hr) { throw new COMException(null, hr); }

    // VARIANT: the stand-in copies the declared eight bytes.
    internal static void VariantInit(tagVARIANT* v) { *(long*)v = 0L; }
    internal static int VariantCopy(tagVARIANT* to, tagVARIANT* from) { *(long*)to = *(long*)from; return 0; }

    // BSTR: a four-byte byte length before the characters, NUL-terminated.
    internal static uint SysStringByteLen(char* text) { return text == null ? 0u : *(uint*)((byte*)text - 4); }
    internal static char* SysAllocStringByteLen(sbyte* source, uint length)
    {
        byte* block = (byte*)NativeHost.Heap.New(4ul + length + 2ul);
        *(uint*)block = length;
        if (source != null)
        {
            Buffer.MemoryCopy(source, block + 4, length, length);
        }
        return (char*)(block + 4);
    }

    // Critical sections: one monitor per section address.
    private static readonly ConcurrentDictionary<IntPtr, object> s_criticalSections = new ConcurrentDictionary<IntPtr, object>();
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* cs, uint spinCount, uint flags) { s_criticalSections[(IntPtr)cs] = new object(); return 1; }
    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs) { s_criticalSections.TryRemove((IntPtr)cs, out _); }
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs) { Monitor.Enter(s_criticalSections.GetOrAdd((IntPtr)cs, _ => new object())); }
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs) { Monitor.Exit(s_criticalSections[(IntPtr)cs]); }
    internal static int GetLastError() { return Marshal.GetLastPInvokeError(); }
}
