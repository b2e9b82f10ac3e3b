// Stand-in for the C++/CLI runtime support (namespace b and the module start-up state) that the part's Module1.StartupAndStdHelpers.cs names.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using b;

namespace b
{
	internal enum Progress
	{
		val_none
	}

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message)
			: base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Keeps the module's unload handlers and runs them, last added first, when the process exits.
	/// </summary>
	internal class ModuleUninitializer : Stack
	{
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		private ModuleUninitializer()
		{
			// Only ProcessExit runs the handlers here, while the C++/CLI runtime's
			// ModuleUninitializer also runs them on DomainUnload.
			AppDomain.CurrentDomain.ProcessExit += Run;
		}

		internal void AddHandler(EventHandler handler)
		{
			Push(handler);
		}

		private void Run(object sender, EventArgs e)
		{
			while (Count != 0)
			{
				((EventHandler)Pop())(sender, e);
			}
		}
	}
}

internal class ThisModule
{
}

/// <summary>
/// The module's start-up and shut-down state read and written by Module1.StartupAndStdHelpers.cs.
/// </summary>
internal partial class Module1
{
	internal static int hel;

	internal static int heu;

	internal static int het;

	internal static int hgy;

	internal static bool hes;

	internal static bool hey;

	internal static bool hev;

	internal static bool hew;

	internal static bool heq;

	internal static Progress hex;

	internal static Progress hen;

	internal static Progress hez;

	internal static Progress hep;

	internal static unsafe void* hgx;

	internal static unsafe delegate*<void>* hgv;

	internal static unsafe delegate*<void>* hgz;

	internal static ulong hgw;

	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	internal static unsafe delegate*<void>* __onexitend_app_domain;

	internal static ulong __exit_list_size_app_domain;

	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
}

internal enum __scrt_native_startup_state
{
	uninitialized
}

internal partial class Module1
{
	private static readonly List<IntPtr> s_exitFunctions = new List<IntPtr>();

	private static readonly ConcurrentDictionary<IntPtr, object> s_criticalSections = new ConcurrentDictionary<IntPtr, object>();

	internal static unsafe int _atexit_m(delegate*<void> function)
	{
		lock (s_exitFunctions)
		{
			s_exitFunctions.Add((IntPtr)function);
		}
		return 0;
	}

	/// <summary>Runs the registered exit functions, last registered first, each once.</summary>
	internal static unsafe void _exit_callback()
	{
		IntPtr[] functions;
		lock (s_exitFunctions)
		{
			functions = s_exitFunctions.ToArray();
			s_exitFunctions.Clear();
		}
		for (int i = functions.Length - 1; i >= 0; i--)
		{
			((delegate*<void>)functions[i])();
		}
	}

	internal static void _app_exit_callback()
	{
		_exit_callback();
	}

	internal static void _cexit()
	{
		_exit_callback();
	}

	internal static void hmh()
	{
	}

	internal static void hmp()
	{
	}

	// No native start-up runs in this process.
	internal static bool lbs()
	{
		return false;
	}

	internal static bool lbt()
	{
		return false;
	}

	internal static void lbw()
	{
	}

	internal static unsafe void lck(LanguageSupport* _This)
	{
	}

	internal static void lcn()
	{
	}

	internal static unsafe void lcz(object value)
	{
		hgx = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal static unsafe object lda()
	{
		return hgx != null ? GCHandle.FromIntPtr(new IntPtr(hgx)).Target : null;
	}

	internal static unsafe void ldb()
	{
		if (hgx != null)
		{
			GCHandle.FromIntPtr(new IntPtr(hgx)).Free();
			hgx = null;
		}
	}

	internal static unsafe void* EncodePointer(void* pointer)
	{
		// Returns the pointer unchanged, unlike Windows EncodePointer, which scrambles it with a
		// per-process secret.
		return pointer;
	}

	internal static uint GetLastError()
	{
		// This is the last error of a P/Invoke call marked SetLastError, not the thread's Win32
		// last error that Windows GetLastError reads.
		return (uint)Marshal.GetLastPInvokeError();
	}

	internal static unsafe int lds(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags)
	{
		s_criticalSections[(IntPtr)section] = new object();
		return 1;
	}

	internal static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
		s_criticalSections.TryRemove((IntPtr)section, out _);
	}

	internal static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
		Monitor.Enter(s_criticalSections.GetOrAdd((IntPtr)section, _ => new object()));
	}

	internal static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
		Monitor.Exit(s_criticalSections[(IntPtr)section]);
	}

	internal static unsafe IAtlStringMgr* AfxGetStringManager()
	{
		return null;
	}

	internal static void AfxThrowMemoryException()
	{
		throw new OutOfMemoryException();
	}

	internal static void AfxThrowOleException(int hr)
	{
		throw new COMException(null, hr);
	}

	/// <summary>A BSTR is preceded by its length in bytes and followed by a two-byte terminator.</summary>
	internal static unsafe uint SysStringByteLen(ulong bstr)
	{
		// A null BSTR is not checked here, while Windows SysStringByteLen returns 0 for null.
		return *(uint*)(bstr - 4ul);
	}

	internal static unsafe char* SysAllocStringByteLen(long source, uint length)
	{
		byte* block = (byte*)NativeMemory.AllocZeroed((nuint)(length + 6u));
		*(uint*)block = length;
		if (source != 0L)
		{
			Buffer.MemoryCopy((void*)source, block + 4, length, length);
		}
		return (char*)(block + 4);
	}

	internal static unsafe int VariantCopy(tagVARIANT* destination, tagVARIANT* source)
	{
		*destination = *source;
		return 0;
	}

	internal static unsafe void __ExceptionPtrDestroy(void* pointer)
	{
		((long*)pointer)[0] = 0L;
		((long*)pointer)[1] = 0L;
	}
}
