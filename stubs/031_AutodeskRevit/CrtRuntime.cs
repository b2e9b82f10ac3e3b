// Stand-in for the C++/CLI runtime support (module start-up state, exit lists, shared lock) that the part's Module1.cs names.
using System;
using System.Runtime.InteropServices;

internal class ThisModule
{
}

internal static unsafe partial class Module1
{
	// Number of loads of the module not yet released.
	internal static int ModuleLoadCount;

	internal static int InitCount;

	// GC handle of the shared lock object, as a pointer; null when there is none.
	internal static void* SharedInstanceHandle;

	// Process-wide exit list: begin, end and capacity.
	internal static delegate*<void>* __onexitbegin_m;

	internal static delegate*<void>* __onexitend_m;

	internal static ulong __exit_list_size;

	internal static delegate*<void>* __onexitbegin_app_domain;

	internal static delegate*<void>* __onexitend_app_domain;

	internal static ulong __exit_list_size_app_domain;

	/// <summary>No pointer encoding on this platform: the value is kept as it is.</summary>
	internal static void* EncodePointer(void* pointer)
	{
		return pointer;
	}

	/// <summary>Native start-up of the module: sets up both exit lists.</summary>
	internal static void InitializeExitLists(Reporting.LanguageSupport* h)
	{
		_initatexit_m();
		_initatexit_app_domain();
	}

	/// <summary>Runs the app-domain exit list, last entry first, and frees it.</summary>
	internal static void RunAppDomainExitList()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
		__exit_list_size_app_domain = 0uL;
	}

	/// <summary>Runs the process-wide exit list, last entry first, and frees it.</summary>
	internal static void RunProcessExitList()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m);
		__exit_list_size = 0uL;
	}

	private static void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end)
	{
		delegate*<void>* first = begin;
		if (first == null)
		{
			return;
		}
		for (delegate*<void>* entry = end; entry > first; )
		{
			entry--;
			if (*entry != null)
			{
				(*entry)();
			}
		}
		Marshal.FreeHGlobal((IntPtr)first);
		begin = null;
		end = null;
	}

	/// <summary>A failure while undoing a failed load: reported with the failure that caused it.</summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new InvalidOperationException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.", nestedException ?? innerException);
	}

	/// <summary>The module failed to load.</summary>
	internal static void ThrowModuleLoadException(string message, Exception innerException)
	{
		throw new InvalidOperationException(message, innerException);
	}

	/// <summary>Keeps the shared lock object behind a GC handle.</summary>
	internal static void StoreSharedLock(object value)
	{
		SharedInstanceHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal static object GetSharedLock()
	{
		if (SharedInstanceHandle == null)
		{
			return null;
		}
		return GCHandle.FromIntPtr(new IntPtr(SharedInstanceHandle)).Target;
	}

	/// <summary>Drops the shared lock object once the last user has released it.</summary>
	internal static void FreeSharedLock()
	{
		if (SharedInstanceHandle != null)
		{
			GCHandle.FromIntPtr(new IntPtr(SharedInstanceHandle)).Free();
			SharedInstanceHandle = null;
		}
	}

	/// <summary>Destroys count elements of size bytes each, last first.</summary>
	internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
	{
		byte* element = (byte*)ptr + size * count;
		while (count-- > 0)
		{
			element -= size;
			destructor(element);
		}
	}
}
