/*
 * Runs module-load and shutdown bookkeeping and declares native struct layouts. LoadCppModule
 * stores a failure message in a GC-handle slot, increments the interlocked ModuleLoadCount and
 * sets up the exit lists; if that fails, DecrementAndRelease undoes the count and
 * ThrowModuleLoadException reports the stored message. The last DecrementAndRelease, the one that
 * brings the count to zero, also runs the process exit list. EnsureInitialized and
 * ReleaseInitialization reference-count a shared lock object through InitCount, and the enter/exit
 * helpers lock on it. The native structs' Destroy hooks forward to Module1 release routines.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Reporting;

internal partial class Module1
{
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static unsafe void DecrementAndRelease(Reporting.LanguageSupport* h, Exception innerException)
	{
		// Failures while releasing are handed to ThrowNestedModuleLoadException together with the exception that triggered
		// the release, so the original cause is not lost.
		try
		{
			// Only the call that brings the shared count ModuleLoadCount to zero runs RunProcessExitList; earlier callers
			// only run RunAppDomainExitList.
			bool num = Interlocked.Decrement(ref ModuleLoadCount) == 0;
			RunAppDomainExitList();
			if (num)
			{
				RunProcessExitList();
			}
		}
		catch (Exception ex)
		{
			// The typed catch keeps the release failure; the untyped catch covers thrown values
			// that are not Exception, so null is passed in their place.
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal static unsafe Reporting.LanguageSupport* InitializeHandle(Reporting.LanguageSupport* h)
	{
		// The slot gets a handle with no target; SetHandleString fills it later.
		AllocateGcHandle((NativeHandle*)h);
		return h;
	}

	[SecurityCritical]
	internal static unsafe void FreeHandle(Reporting.LanguageSupport* h)
	{
		FreeGcHandle((NativeHandle*)h);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void LoadCppModule(Reporting.LanguageSupport* h)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// The message is stored before any other step so that every later failure can report
			// it.
			SetHandleString((NativeHandle*)h, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment sits in a finally block so it cannot be interrupted by an asynchronous
			// exception half way, keeping ModuleLoadCount and flag in step.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ModuleLoadCount);
				flag = true;
			}
			InitializeExitLists(h);
		}
		catch (Exception ex)
		{
			// Only undo the increment if it actually happened; a failure before it must not push
			// ModuleLoadCount below its true value.
			if (flag)
			{
				DecrementAndRelease(h, ex);
			}
			// Rethrows with the message read back from the handle slot.
			ThrowModuleLoadException(GetHandleString((NativeHandle*)h), ex);
		}
		catch
		{
			if (flag)
			{
				DecrementAndRelease(h, null);
			}
			ThrowModuleLoadException(GetHandleString((NativeHandle*)h), null);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe string GetHandleString(NativeHandle* h)
	{
		// The first 8 bytes at h hold the GCHandle's IntPtr; casting it back recovers the handle
		// and its target.
		IntPtr value = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)value;
		return (string)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe NativeHandle* SetHandleString(NativeHandle* h, string t)
	{
		IntPtr value = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return h;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(NativeHandle* h)
	{
		IntPtr value = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)value;
		// After freeing, the slot is zeroed so that it no longer holds the freed handle's value.
		gCHandle.Free();
		*(long*)h = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe NativeHandle* AllocateGcHandle(NativeHandle* h)
	{
		// GCHandle.Alloc(null) makes a live handle with no target, and its IntPtr is written into
		// the slot.
		IntPtr intPtr = (IntPtr)(*(long*)h = (long)(IntPtr)GCHandle.Alloc(null));
		return h;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ValueType GetSharedInstance()
	{
		// Null means no handle was ever stored; otherwise the handle is rebuilt from the stored
		// pointer and returned boxed.
		if (SharedInstanceHandle != null)
		{
			IntPtr value = new IntPtr(SharedInstanceHandle);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ResetSharedInstance(object value)
	{
		// The stored handle is cleared before StoreSharedLock stores the new value.
		SharedInstanceHandle = null;
		StoreSharedLock(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bool HasSharedInstance()
	{
		return (GetSharedLock() != null) ? true : false;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnsureInitialized()
	{
		if (!HasSharedInstance())
		{
			// The first call creates the lock object and zeroes InitCount; the increment below
			// then leaves it at 1.
			ResetSharedInstance(new object());
			InitCount = 0;
		}
		InitCount++;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseInitialization()
	{
		// Each ReleaseInitialization must match one EnsureInitialized; FreeSharedLock runs only when the
		// count returns to zero, and an extra call drives the count negative.
		InitCount--;
		if (InitCount == 0)
		{
			FreeSharedLock();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterSharedLock()
	{
		// Locks on the object returned by GetSharedLock; callers must check HasSharedInstance first, which
		// TryEnterSharedLock does.
		Monitor.Enter(GetSharedLock());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitSharedLock()
	{
		Monitor.Exit(GetSharedLock());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bool TryEnterSharedLock()
	{
		// Returns false without locking when no shared instance exists.
		bool result = false;
		if (HasSharedInstance())
		{
			EnterSharedLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryExitSharedLock()
	{
		// Mirrors TryEnterSharedLock, exiting only when the shared instance exists.
		bool result = false;
		if (HasSharedInstance())
		{
			ExitSharedLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryInitialize()
	{
		EnsureInitialized();
		return HasSharedInstance();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void Uninitialize()
	{
		ReleaseInitialization();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		bool num = true;
		int result = 0;
		// num is true, so this tests TryInitialize() directly. The 256 bytes hold 32 entries of 8
		// bytes, which matches __exit_list_size; begin equal to end marks an empty list, and the
		// start pointer is stored encoded.
		if (TryInitialize() == num)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			return 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		if (TryInitialize())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		// Unlike _initatexit_m, this returns 1 even when initialization fails and no list is
		// allocated.
		return 1;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		// Widens count to ulong and forwards to the other overload.
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		// The pointer value is treated as a metadata token, resolved against this module and
		// returned as a function pointer.
		IntPtr functionPointer = typeof(ThisModule).Module.ModuleHandle.ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
namespace vc.cppcli.attributes.z
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		/// <summary>
		/// An opaque field; Size = 16 fixes the struct at 16 bytes although the field is 8.
		/// </summary>
		private long data;

		[SpecialName]
		public unsafe static void Destroy(exception_ptr* ptr)
		{
			Module1.__ExceptionPtrDestroy(ptr);
		}
	}
	[NativeCppClass]
	internal struct NativeCopyable
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeCopyable* destination, NativeCopyable* source)
		{
		}
	}
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
	/// <summary>
	/// An opaque 8-byte field matching the Size attribute.
	/// </summary>
	private long data;

	[SpecialName]
	public unsafe static void Destroy(AString* ptr)
	{
		Module1.ReleaseAString(ptr);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ResourceId
{
	/// <summary>
	/// An opaque field; Size = 16 pads the struct to 16 bytes.
	/// </summary>
	private long data;

	[SpecialName]
	public unsafe static void Destroy(ResourceId* ptr)
	{
		Module1.ReleaseResourceId(ptr);
	}
}
