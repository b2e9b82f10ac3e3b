using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;
using System.Security;
using System.Threading;

internal unsafe partial class Module1 {
[FixedAddressValueType]
internal static delegate*<void>* __onexitend_app_domain;

[FixedAddressValueType]
internal static void* StoredHandle;

[FixedAddressValueType]
internal static int InitDepth;

[FixedAddressValueType]
internal static ulong __exit_list_size_app_domain;

[FixedAddressValueType]
internal static delegate*<void>* __onexitbegin_app_domain;

[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
[SuppressUnmanagedCodeSecurity]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SecurityCritical]
public static extern void* EncodePointer(void* _Ptr);

[SecurityCritical]
internal static void ReleaseLanguageSupport(b.LanguageSupport* h)
{
	FreeHandle((NativeHandleSlot*)h);
}

[DebuggerStepThrough]
[SecurityCritical]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
internal static void InitializeNativeModule(b.LanguageSupport* h)
{
	bool initialized = false;

	RuntimeHelpers.PrepareConstrainedRegions();
	try
	{
		// The failure text is stored before loading so the handlers below can report it through
		// ThrowModuleLoadException even if loading fails early.
		SetHandleString((NativeHandleSlot*)h, "The C++ module failed to load.\n");
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
		}
		finally
		{
			// The increment runs in a finally block inside a constrained region, so a thread abort
			// cannot land between the bump and setting the flag; the flag then tells the catch
			// blocks whether CleanupLanguageSupport must run.
			Interlocked.Increment(ref lwg);
			initialized = true;
		}

		InitializeLanguageSupport(h);
		return;
	}
	catch (Exception ex)
	{
		// CleanupLanguageSupport runs only when the increment above happened; a failure before it skips straight to
		// reporting.
		if (initialized)
		{
			CleanupLanguageSupport(h, ex);
		}

		ThrowModuleLoadException(GetHandleString((NativeHandleSlot*)h), ex);
		return;
	}
	catch
	{
		if (initialized)
		{
			CleanupLanguageSupport(h, null);
		}

		ThrowModuleLoadException(GetHandleString((NativeHandleSlot*)h), null);
	}
}

[SecuritySafeCritical]
internal static string GetHandleString(NativeHandleSlot* h)
{
	// The slot holds a GCHandle as a 64-bit integer; it must have been filled by AllocHandle and
	// not yet freed.
	nint handle = new IntPtr(*(long*)h);
	GCHandle gcHandle = (GCHandle)handle;
	return (string)gcHandle.Target;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static NativeHandleSlot* SetHandleString(NativeHandleSlot* h, string value)
{
	nint handle = new IntPtr(*(long*)h);
	GCHandle gcHandle = (GCHandle)handle;
	gcHandle.Target = (object)value;
	return h;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static void FreeHandle(NativeHandleSlot* h)
{
	nint handle = new IntPtr(*(long*)h);
	GCHandle gcHandle = (GCHandle)handle;
	// The slot is zeroed after Free so it no longer holds the freed handle value.
	gcHandle.Free();
	*(long*)h = 0L;
}

[SecuritySafeCritical]
[DebuggerStepThrough]
internal static NativeHandleSlot* AllocHandle(NativeHandleSlot* h)
{
	// The handle starts with a null target; SetHandleString fills it later, and GetHandleString
	// returns null until then.
	nint handle = (nint)GCHandle.Alloc(null);
	*(long*)h = (long)handle;
	return h;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static ValueType GetStoredHandleTarget()
{
	// With nothing stored this returns null instead of a default GCHandle.
	if (StoredHandle != null)
	{
		nint handle = new IntPtr(StoredHandle);
		return (ValueType)GCHandle.FromIntPtr(handle);
	}

	return null;
}

/// <summary>
/// This function stores a managed value as an slot local value.
/// </summary>
/// <param name = "value">The value that we are storing in the slot.</param>
[SecurityCritical]
[DebuggerStepThrough]
internal static void SetStoredHandle(object value)
{
	// The slot is cleared before StoreLockHandle runs, so a failing store leaves it null rather than holding
	// the old handle.
	StoredHandle = null;
	StoreLockHandle(value);
}

[SecurityCritical]
[DebuggerStepThrough]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasLockObject()
{
	int num;
	if (GetLockObject() != null)
	{
		num = 1;
	}
	else
	{
		num = 0;
	}
	// Marshalled as one byte, so only 0 or 1 is produced.
	return (byte)num != 0;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static void EnterInitScope()
{
	// The first entry creates the lock object and resets the depth; nested entries only count.
	// Example: enter, enter gives depth 2; exit, exit reaches 0 and calls DestroyLockObject once.
	if (!HasLockObject())
	{
		SetStoredHandle(new object());
		InitDepth = 0;
	}
	InitDepth = InitDepth + 1;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static void ExitInitScope()
{
	int num = InitDepth;
	InitDepth = num + -1;
	// DestroyLockObject runs only when the outermost scope exits; unbalanced exits would move the depth below
	// zero and skip it.
	if (InitDepth == 0)
	{
		DestroyLockObject();
	}
}

[DebuggerStepThrough]
[SecurityCritical]
internal static void EnterLock()
{
	// Requires a lock object; use TryEnterLock when it may not exist yet.
	Monitor.Enter(GetLockObject());
}

[DebuggerStepThrough]
[SecurityCritical]
internal static void ExitLock()
{
	Monitor.Exit(GetLockObject());
}

[DebuggerStepThrough]
[SecurityCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool TryEnterLock()
{
	bool entered = false;
	// Returns false without locking when no lock object exists; TryExitLock must be paired only
	// with a true result.
	if (HasLockObject())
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
	if (HasLockObject())
	{
		ExitLock();
		exited = true;
	}
	return exited;
}

[DebuggerStepThrough]
[SecurityCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool BeginInit()
{
	EnterInitScope();
	// True only if the lock object exists after entering the scope.
	return HasLockObject();
}

[DebuggerStepThrough]
[SecurityCritical]
internal static void EndInit()
{
	ExitInitScope();
}

[DebuggerStepThrough]
[SecurityCritical]
internal static int _initatexit_m()
{
	bool expected = true;
	int result = 0;
	if (BeginInit() == expected)
	{
		// 256 bytes hold 32 eight-byte function pointers, matching the size of 32 set below.
		nint buffer = Marshal.AllocHGlobal(256);
		lyl = (delegate*<void>*)EncodePointer(buffer.ToPointer());
		// Begin and end equal means the exit list starts empty.
		lyp = lyl;
		lym = 32UL;
		result = 1;
	}
	// Returns 0 when BeginInit reports no lock object, unlike the app-domain variant, which always
	// returns 1.
	return result;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static int _initatexit_app_domain()
{
	bool expected = true;
	if (BeginInit() == expected)
	{
		nint buffer = Marshal.AllocHGlobal(256);
		__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(buffer.ToPointer());
		__onexitend_app_domain = __onexitbegin_app_domain;
		__exit_list_size_app_domain = 32UL;
	}
	// Always reports success, even when the list was not allocated.
	return 1;
}

[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SecurityCritical]
internal static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
{
	// Forwards to the overload taking the element count as ulong.
	__ehvec_dtor(ptr, size, (ulong)count, destructor);
}

[DebuggerStepThrough]
internal static ModuleHandle GetThisModuleHandle()
{
	return typeof(b.ThisModule).Module.ModuleHandle;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
{
	// The pointer value is treated as a metadata token, cut to 32 bits, and resolved within this
	// module.
	nint functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
	return (delegate*<void*>)functionPointer.ToPointer();
}
}

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::DuctSizeIterator object.
/// </summary>
// ===========================================================================
internal class DuctSizeIteratorProxy : System.IDisposable
{
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	// protected data
	protected unsafe global::DuctSizeIterator* m_pOwnedObject;
	/// <summary>
	/// Create a proxy object for the given native object.
	/// </summary>
	/// <param name="object">The native object.</param>
	internal unsafe DuctSizeIteratorProxy(global::DuctSizeIterator* @object)
	{
		m_pOwnedObject = @object;
		// The field is assigned before the check, but a null argument still makes the constructor
		// throw.
		if (@object == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsDuctSizesElemProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::Mechanical::DuctSizeIteratorProxy::DuctSizeIteratorProxy"), "object");
		}
	}

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/**
	 * @brief cleanUnmanagedResources method allows a derived class to override this method and clean-up unmanaged objects.
	 */
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// delete C++ object
		global::DuctSizeIterator* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			if (disposing)
			{
				global::DuctSizeIterator* pOwnedObject2 = pOwnedObject;
				global::Module1.TryDestroyUnmanagedDuctSizeIterator(pOwnedObject2);
				// The size passed to delete must match the native object's size; 32 matches the
				// iterator types here.
				global::Module1.delete(pOwnedObject2, 32UL);
			}
			else if (global::Module1.getHospiceOwner() != null)
			{
				// On the finalizer thread the native object is not destroyed here; when vgt()
				// gives a value it is handed to the hospice to be dealt with later.
				global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
				pOwnedObject = m_pOwnedObject;
				global::Module1.DiscardedObjectsHospice_AddObject(hospice, pOwnedObject);
			}
			else if (global::Module1.canDeleteUnmanagedObjects())
			{
				pOwnedObject = m_pOwnedObject;
				global::DuctSizeIterator* pOwnedObject3 = pOwnedObject;
				if (pOwnedObject3 != null)
				{
					global::Module1.TryDestroyUnmanagedDuctSizeIterator(pOwnedObject3);
					global::Module1.delete(pOwnedObject3, 32UL);
				}
			}
			// Cleared on every path, so a second call, such as Dispose after a finalizer run or
			// the reverse, finds null and does nothing.
			m_pOwnedObject = null;
		}
	}


	// =======================================================================
	// Data access methods
	// =======================================================================
	protected unsafe global::DuctSizeIterator* getValidObject()
	{
		global::DuctSizeIterator* result = m_pOwnedObject;
		// Disposal nulls the pointer, so any access after Dispose throws here.
		if (result == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsDuctSizesElemProxy.cpp", 159, "Autodesk::Revit::Proxy::DB::Mechanical::DuctSizeIteratorProxy::getValidObject"), "Cannot access disposed object of type DuctSizeIterator.");
		}
		return result;
	}

	/// @cond INTERNAL
	internal unsafe global::DuctSizeIterator* getNativeObjectAsDuctSizeIterator()
	{
		return getValidObject();
	}

	/// @endcond
	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// The finalizer path calls OnFinalize, which takes the deferred-release branch instead of
		// deleting inline.
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			OnDispose();
			return;
		}
		// Only unmanaged resources are eligible for disposal.
		OnFinalize();
	}

	/// <summary>
	/// IDisposable Interface
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		// Suppressing finalization stops the release from running again on the finalizer thread.
		GC.SuppressFinalize(this);
		// Keeps the instance reachable until disposal has completed, so the finalizer cannot run
		// during it.
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit {
using Autodesk.Revit.Proxy.DB.Mechanical;

// ===========================================================================
/// <summary>
///   represents a weak pointer to a native duct sizes object.
/// </summary>
// ===========================================================================
internal partial class RevitWeakHandle : System.IDisposable
{
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

	// .................................................................
	// Member Variables
	// .................................................................
	private unsafe global::NativeWeakTarget* m_weakPtr;

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private unsafe void OnDispose()
	{
		deleteWeakPointer();
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private unsafe void OnFinalize()
	{
		deleteWeakPointer();
	}

	/**
	 * @brief A utility method to take care of deleting the weak pointer.
	 */
	private unsafe void deleteWeakPointer()
	{
		try
		{
			// Reads the field into a local so the delete works on the value seen at entry.
			global::NativeWeakTarget* m_weakPtr = this.m_weakPtr;
			if (m_weakPtr != null)
			{
				// The call result is ignored; only the release matters.
				void* deleted = Module1.deleteInstance(m_weakPtr, 1u);
			}
		}
		finally
		{
			// Runs even if the delete throws, so a second call does nothing.
			m_weakPtr = null;
		}
	}

	// .................................................................
	// IDisposable::Dispose() Functionality
	// .................................................................
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			deleteWeakPointer();
			return;
		}
		// Only unmanaged resources are eligible for disposal.
		deleteWeakPointer();
	}

	/// <summary>
	/// IDisposable Interface
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	// .................................................................
	// Internal Methods
	// .................................................................
	/// <summary>
	/// Returns a valid C++ pointer to the underlying C++ hostobject, or
	/// nullptr.
	/// </summary>
	/// <returns>
	/// Null-pointer is returned if underlying C++ hostobject is no longer valid.
	/// </returns>
	internal unsafe global::RbsDuctSizes* getValidPtr()
	{
		// Both the managed instance and the resolved native pointer are validated; a target that
		// no longer exists can yield null, which callers must check.
		Module1.validateManagedInstance(m_weakPtr);
		global::RbsDuctSizes* t0 = (global::RbsDuctSizes*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(t0);
		// Keeps this wrapper and its weak pointer alive until the native pointer has been read.
		GC.KeepAlive(this);
		return t0;
	}

	// .................................................................
}
}

namespace Autodesk.Revit.Proxy.DB.Mechanical {
using Autodesk.Revit;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::DuctSizes object.
/// </summary>
// ===========================================================================
internal class DuctSizesProxy : System.IDisposable
{
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	// protected data
	protected readonly Autodesk.Revit.RevitWeakHandle m_wpRefObject;
	/// <summary>
	/// When set, this owned pointer overrides the weak reference; when null, access goes through
	/// m_wpRefObject.
	/// </summary>
	protected unsafe global::RbsDuctSizes* m_pOwnedObject;

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/**
	 * @brief cleanUnmanagedResources method allows a derived class to override this method and clean-up unmanaged objects.
	 */
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		global::RbsDuctSizes* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			if (disposing)
			{
				global::RbsDuctSizes* pOwnedObject2 = pOwnedObject;
				global::Module1.TryDestroyUnmanagedRbsDuctSizes(pOwnedObject2);
				// Unlike the iterator proxies, destruction here goes through TryDestroyUnmanagedRbsDuctSizes then RbsDuctSizes_Delete rather
				// than delete with a size.
				global::Module1.RbsDuctSizes_Delete(pOwnedObject2);
			}
			else if (global::Module1.getHospiceOwner() != null)
			{
				global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
				pOwnedObject = m_pOwnedObject;
				global::Module1.DiscardedObjectsHospice_AddObject(hospice, pOwnedObject);
			}
			else if (global::Module1.canDeleteUnmanagedObjects())
			{
				pOwnedObject = m_pOwnedObject;
				global::RbsDuctSizes* pOwnedObject3 = pOwnedObject;
				if (pOwnedObject3 != null)
				{
					global::Module1.TryDestroyUnmanagedRbsDuctSizes(pOwnedObject3);
					global::Module1.RbsDuctSizes_Delete(pOwnedObject3);
				}
			}
			m_pOwnedObject = null;
		}
	}


	// =======================================================================
	// Data access methods
	// =======================================================================
	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
			// An owned object counts as valid without asking the weak reference.
			if (m_pOwnedObject != null)
			{
				result = true;
			}
			else
			{
				result = m_wpRefObject.isValid();
			}
			GC.KeepAlive(this);
			return result;
		}
	}

	protected unsafe global::RbsDuctSizes* getValidObject()
	{
		global::RbsDuctSizes* result;
		global::RbsDuctSizes* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			result = pOwnedObject;
		}
		else
		{
			// A non-owning proxy resolves through the weak reference each time, so it throws below
			// once the native object is gone.
			result = m_wpRefObject.getValidPtr();
		}
		if (result == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsDuctSizesElemProxy.cpp", 279, "Autodesk::Revit::Proxy::DB::Mechanical::DuctSizesProxy::getValidObject"), "Cannot access disposed object of type RbsDuctSizes.");
		}
		GC.KeepAlive(this);
		return result;
	}

	/// @cond INTERNAL
	internal unsafe global::RbsDuctSizes* getNativeObjectAsRbsDuctSizes()
	{
		return getValidObject();
	}

	/// @endcond
	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			try
			{
				// The weak handle is disposed in the finally block even when the release throws.
				OnDispose();
				return;
			}
			finally
			{
				((global::System.IDisposable)m_wpRefObject).Dispose();
			}
		}
		// Only unmanaged resources are eligible for disposal.
		OnFinalize();
	}

	/// <summary>
	/// IDisposable Interface
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::DuctSizeSettingIterator object.
/// </summary>
// ===========================================================================
internal class DuctSizeSettingIteratorProxy : System.IDisposable
{
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	// protected data
	protected unsafe global::DuctSizeSettingIterator* m_pOwnedObject;
	/// <summary>
	/// Create a proxy object for the given native object.
	/// </summary>
	/// <param name="object">The native object.</param>
	internal unsafe DuctSizeSettingIteratorProxy(global::DuctSizeSettingIterator* @object)
	{
		m_pOwnedObject = @object;
		if (@object == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsDuctSizesElemProxy.cpp", 295, "Autodesk::Revit::Proxy::DB::Mechanical::DuctSizeSettingIteratorProxy::DuctSizeSettingIteratorProxy"), "object");
		}
	}

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/**
	 * @brief cleanUnmanagedResources method allows a derived class to override this method and clean-up unmanaged objects.
	 */
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// delete C++ object
		global::DuctSizeSettingIterator* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			if (disposing)
			{
				global::DuctSizeSettingIterator* pOwnedObject2 = pOwnedObject;
				global::Module1.TryDestroyUnmanagedDuctSizeSettingIterator(pOwnedObject2);
				global::Module1.delete(pOwnedObject2, 32UL);
			}
			else if (global::Module1.getHospiceOwner() != null)
			{
				global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
				pOwnedObject = m_pOwnedObject;
				global::Module1.DiscardedObjectsHospice_AddObject(hospice, pOwnedObject);
			}
			else if (global::Module1.canDeleteUnmanagedObjects())
			{
				pOwnedObject = m_pOwnedObject;
				global::DuctSizeSettingIterator* pOwnedObject3 = pOwnedObject;
				if (pOwnedObject3 != null)
				{
					global::Module1.TryDestroyUnmanagedDuctSizeSettingIterator(pOwnedObject3);
					global::Module1.delete(pOwnedObject3, 32UL);
				}
			}
			m_pOwnedObject = null;
		}
	}


	// =======================================================================
	// Data access methods
	// =======================================================================
	protected unsafe global::DuctSizeSettingIterator* getValidObject()
	{
		global::DuctSizeSettingIterator* result = m_pOwnedObject;
		if (result == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsDuctSizesElemProxy.cpp", 439, "Autodesk::Revit::Proxy::DB::Mechanical::DuctSizeSettingIteratorProxy::getValidObject"), "Cannot access disposed object of type DuctSizeSettingIterator.");
		}
		return result;
	}

	/// @cond INTERNAL
	internal unsafe global::DuctSizeSettingIterator* getNativeObjectAsDuctSizeSettingIterator()
	{
		return getValidObject();
	}

	/// @endcond
	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			OnDispose();
			return;
		}
		// Only unmanaged resources are eligible for disposal.
		OnFinalize();
	}

	/// <summary>
	/// IDisposable Interface
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::DuctSizeSettings object.
/// </summary>
// ===========================================================================
internal class DuctSizeSettingsProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
    internal unsafe DuctSizeSettingsProxy(global::RbsDuctSizesElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/**
	 * @brief cleanUnmanagedResources method allows a derived class to override this method and clean-up unmanaged objects.
	 */
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}


	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			try
			{
				// The derived release runs first; the base is disposed in the finally block even
				// if it throws.
				OnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		// Only unmanaged resources are eligible for disposal.
		try
		{
			OnFinalize();
		}
		finally
		{
			// The base still receives false on the finalizer path, so it keeps to unmanaged
			// cleanup.
			base.Dispose(false);
		}
	}
}
}

namespace vc.cppcli.attributes.z {
// ===========================================================================
/// <summary>
/// A mapping of a native C++ inline namespace to the managed C++/CLI code.
/// </summary>
// ===========================================================================
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : System.Attribute
{
	/// <summary>
	/// The value is not stored; the attribute exists only to record the mapping in metadata.
	/// </summary>
	public CppInlineNamespaceAttribute(string value)
	{
	}
}
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct RbsSize
{
	/// <summary>
	/// Calls through to the native destructor; the struct is only an opaque 32-byte block of native
	/// storage.
	/// </summary>
	[SpecialName]
	public static unsafe void Destruct(RbsSize* target)
	{
		Module1.RbsSize_Destruct(target);
	}

	private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FailureMessagePtr
{
	[SpecialName]
	public static unsafe void MoveConstruct(FailureMessagePtr* target, FailureMessagePtr* source)
	{
		if (target != null)
		{
			// The pointer moves out of source, which is left null, so exactly one holder owns the
			// message; with a null target the source is left untouched.
			FailureMessage* message = *(FailureMessage**)source;
			*(FailureMessage**)source = null;
			*(FailureMessage**)target = message;
		}
	}

	[SpecialName]
	public static unsafe void Destruct(FailureMessagePtr* target)
	{
		FailureMessage* message = *(FailureMessage**)target;
		if (message != null)
		{
			// The destructor runs before the 184-byte block is freed; the slot is nulled
			// afterwards so a repeated Destruct does nothing.
			Module1.FailureMessage_Destruct(message);
			Module1.delete(message, 184UL);
		}
		*(FailureMessage**)target = null;
	}

	private long storage;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct FailureDefinitionId
{
	[SpecialName]
	public static unsafe void Destruct(FailureDefinitionId* target)
	{
		Module1.FailureDefinitionId_Destruct(target);
	}

	private int storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ForgeTypeId
{
	[SpecialName]
	public static unsafe void Destruct(ForgeTypeId* target)
	{
		Module1.ForgeTypeId_Destruct(target);
	}

	private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ResourceId
{
	[SpecialName]
	public static unsafe void Destruct(ResourceId* target)
	{
		Module1.ResourceId_Destruct(target);
	}

	private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal partial struct AString
{
	[SpecialName]
	public static unsafe void Destruct(AString* target)
	{
		Module1.AString_Destruct(target);
	}

	private long storage;
}

namespace Autodesk.Revit.Proxy.DB {
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::MEPCurveType object.
/// </summary>
// ===========================================================================
internal partial class MEPCurveTypeProxy : HostObjAttributesProxy
{
    internal unsafe MEPCurveTypeProxy(global::AbsCurveType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*) @object, owned)
    {
    }
    internal unsafe MEPCurveTypeProxy(global::AbsCurveType* @object) : base((global::HostObjAttr*) @object)
    {
    }
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/**
	 * @brief cleanUnmanagedResources method allows a derived class to override this method and clean-up unmanaged objects.
	 */
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}


	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			try
			{
				OnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		// Only unmanaged resources are eligible for disposal.
		try
		{
			OnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
}

namespace std {
[NativeCppClass]
internal struct StdValueHolder
{
	[SpecialName]
	public static unsafe void Construct(StdValueHolder* target, StdValueHolder* source)
	{
	}
}
}

namespace Autodesk.Revit.Proxy.DB.Mechanical {
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::FlexDuctType object.
/// </summary>
// ===========================================================================
internal class FlexDuctTypeProxy : Autodesk.Revit.Proxy.DB.MEPCurveTypeProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal unsafe FlexDuctTypeProxy(global::AbsFlexDuctType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::AbsCurveType*)@object, owned)
	{
	}

	/// <summary>
	/// Without owned, the base constructor's own default ownership applies.
	/// </summary>
	internal unsafe FlexDuctTypeProxy(global::AbsFlexDuctType* @object) : base((global::AbsCurveType*)@object)
	{
	}
}
}

namespace Autodesk.Revit.Proxy.DB.Plumbing {
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Plumbing::FlexPipeType object.
/// </summary>
// ===========================================================================
internal class FlexPipeTypeProxy : Autodesk.Revit.Proxy.DB.MEPCurveTypeProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal unsafe FlexPipeTypeProxy(global::RbsFlexPipeType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::AbsCurveType*)@object, owned)
	{
	}

	internal unsafe FlexPipeTypeProxy(global::RbsFlexPipeType* @object) : base((global::AbsCurveType*)@object)
	{
	}
}
}

namespace Autodesk.Revit {
// ===========================================================================
/// <summary>
///   represents a weak pointer to a native MEP model object.
/// </summary>
// ===========================================================================
internal partial class RevitWeakPointer : System.IDisposable
{
    internal unsafe void assign(global::MEPModel* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::NativeWeakTargetAlt*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::MEPModel* getValidPtr()
    {
      global::MEPModel* pObject = (global::MEPModel*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

	// .................................................................
	// Member Variables
	// .................................................................
	private unsafe global::NativeWeakTargetAlt* m_weakPtr;

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private unsafe void OnDispose()
	{
		deleteWeakPointer();
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private unsafe void OnFinalize()
	{
		deleteWeakPointer();
	}

	/**
	 * @brief A utility method to take care of deleting the weak pointer.
	 */
	private unsafe void deleteWeakPointer()
	{
		try
		{
			global::NativeWeakTargetAlt* m_weakPtr = this.m_weakPtr;
			if (m_weakPtr != null)
			{
				// Same release pattern as RevitWeakHandle, for the alternate weak target type.
				void* deleted = Module1.deleteInstance(m_weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	// .................................................................
	// IDisposable::Dispose() Functionality
	// .................................................................
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			deleteWeakPointer();
			return;
		}
		// Only unmanaged resources are eligible for disposal.
		deleteWeakPointer();
	}

	/// <summary>
	/// IDisposable Interface
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// @cond INTERNAL
	/// <summary>
	/// Native C++-Class constructor
	/// </summary>
	internal unsafe RevitWeakPointer()
	{
		// Starts empty; a null weak pointer makes deleteWeakPointer do nothing.
		m_weakPtr = null;
	}
}
}

namespace Autodesk.Revit.Proxy.DB {
using Autodesk.Revit;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::MEPModel object.
/// </summary>
// ===========================================================================
internal partial class MEPModelProxy : APIObjectProxy
{
    internal unsafe MEPModelProxy(global::MEPModel* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(0L)
    {
      m_wpRefObject = new Autodesk.Revit.RevitWeakPointer();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      System.GC.KeepAlive((object) this);
    }
    internal unsafe MEPModelProxy(global::MEPModel* @object) : this(@object, false)
    {
    }
    internal unsafe MEPModelProxy(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy instance) : this((global::MEPModel*) global::Module1.CreateMEPModel(instance), true)
    {
    }
	// =======================================================================
	// Constructors / Finalizers / Helpers
	// =======================================================================
	// protected data
	protected readonly Autodesk.Revit.RevitWeakPointer m_wpRefObject;
	protected unsafe global::MEPModel* m_pOwnedObject;

	/// <summary>
	/// IDisposable::Dispose implementation
	/// </summary>
	private void OnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	private void OnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}


	// =======================================================================
	// Data access methods
	// =======================================================================
	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
			if (m_pOwnedObject != null)
			{
				result = true;
			}
			else
			{
				result = m_wpRefObject.isValid();
			}
			GC.KeepAlive(this);
			return result;
		}
	}

	protected unsafe global::MEPModel* getValidObject()
	{
		global::MEPModel* result;
		global::MEPModel* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			result = pOwnedObject;
		}
		else
		{
			result = m_wpRefObject.getValidPtr();
		}
		if (result == null)
		{
			throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPModelProxy.cpp", 169, "Autodesk::Revit::Proxy::DB::MEPModelProxy::getValidObject"), "Cannot access disposed object of type MEPModel.");
		}
		GC.KeepAlive(this);
		return result;
	}

	/// @cond INTERNAL
	internal unsafe global::MEPModel* getNativeObjectAsMEPModel()
	{
		return getValidObject();
	}

	/// @endcond
	// ======================================================================
	// Interface / To be implemented by derived classes
	// ======================================================================
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Both managed and unmanaged resources are eligible for disposal.
			try
			{
				OnDispose();
				return;
			}
			finally
			{
				// Order on dispose: own release, then the base, then the weak pointer; each later
				// step runs even if an earlier one throws.
				try
				{
					base.Dispose(true);
				}
				finally
				{
					((global::System.IDisposable)m_wpRefObject).Dispose();
				}
			}
		}
		// Only unmanaged resources are eligible for disposal.
		try
		{
			OnFinalize();
		}
		finally
		{
			// Only the base is told to finalize; the weak pointer is a managed object and is not
			// touched here.
			base.Dispose(false);
		}
	}
}
}

namespace Autodesk.Revit.Proxy.DB.Electrical {
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Electrical::LightingDevice object.
/// </summary>
// ===========================================================================
internal class LightingDeviceProxy : Autodesk.Revit.Proxy.DB.MEPModelProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal LightingDeviceProxy(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy instance) : base(instance)
	{
	}
}

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Electrical::LightingFixture object.
/// </summary>
// ===========================================================================
internal class LightingFixtureProxy : Autodesk.Revit.Proxy.DB.MEPModelProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal LightingFixtureProxy(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy instance) : base(instance)
	{
	}
}
}

namespace Autodesk.Revit.Proxy.DB.Mechanical {
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::MechanicalEquipment object.
/// </summary>
// ===========================================================================
internal class MechanicalEquipmentProxy : Autodesk.Revit.Proxy.DB.MEPModelProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal MechanicalEquipmentProxy(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy instance) : base(instance)
	{
	}
}

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Mechanical::MechanicalFitting object.
/// </summary>
// ===========================================================================
internal class MechanicalFittingProxy : Autodesk.Revit.Proxy.DB.MEPModelProxy
{
	// =======================================================================
	// Constructors / Finalizers
	// =======================================================================
	internal MechanicalFittingProxy(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy instance) : base(instance)
	{
	}
}
}

namespace Autodesk.Revit.Proxy.DB.Electrical {
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::Electrical::VoltageType object.
/// </summary>
// ===========================================================================
internal partial class VoltageTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
{
    internal unsafe VoltageTypeProxy(global::RbsVoltageType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
	// =======================================================================
	// Instance Member Functions
	// =======================================================================
	/// @cond INTERNAL
	internal unsafe global::RbsVoltageType* getNativeObjectAsRbsVoltageType()
	{
		// Delegates to getVoltageType, which is defined outside this class part.
		return getVoltageType();
	}

	private unsafe global::RbsVoltageType* getVoltageType()
	{
		return (global::RbsVoltageType*) getNativeObjectAsElementType();
	}

	/// @endcond
}
}

namespace Autodesk.Revit.Proxy.DB {
using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;

// ===========================================================================
/// <summary>
/// Proxy class for a Autodesk::Revit::DB::MEPCurve object.
/// </summary>
// ===========================================================================
internal partial class MEPCurveProxy : HostObjectProxy
{
    internal unsafe MEPCurveProxy(global::RbsCurve* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::HostObj*) @object, owned)
    {
    }
    internal unsafe MEPCurveProxy(global::RbsCurve* @object) : base((global::HostObj*) @object)
    {
    }
	// =======================================================================
	// Instance Member Functions
	// =======================================================================
	/// @cond INTERNAL
	internal unsafe global::RbsCurve* getNativeObjectAsRbsCurve()
	{
		// Delegates to getRbsCurve, which is defined outside this class part.
		return getRbsCurve();
	}

	private unsafe global::RbsCurve* getRbsCurve()
	{
		return (global::RbsCurve*) getNativeObjectAsHostObj();
	}

	/// @endcond
}
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeHandleRef
{
	[SpecialName]
	public static unsafe void Construct(NativeHandleRef* target, NativeHandleRef* source)
	{
		if (target != null)
		{
			*(long*)target = 0L;
			Module1.CopyNativeHandleRef(target, source);
		}
	}

	private long storage;
}

namespace Autodesk.Revit.Proxy.DB.Electrical {
using Autodesk.Revit.Proxy.DB.Electrical;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

// ===========================================================================
/// <summary>
///   The class definition for the WireSize proxy class.
/// </summary>
// ===========================================================================
internal class WireSizeProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
{
	// .................................................................
	// Member Variables
	// .................................................................
	// protected data
	internal unsafe global::WireSizeItem* m_pWireSizeItem;
	internal Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingTypeProxy m_pTempRatingType;

	// .................................................................
	// Constructors
	// .................................................................
	internal unsafe WireSizeProxy(global::WireSizeItem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(0L, owned)
	{
		bool ownedValue = true;
		m_pWireSizeItem = @object;
		bool flag = false;
		try
		{
			// Only non-owning construction is accepted: owned=true always throws, whatever the
			// pointer.
			if (ownedValue == owned)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\Source\\APIWireTypeProxy.cpp", 150, "Autodesk::Revit::Proxy::DB::Electrical::WireSizeProxy::WireSizeProxy"), "Illegal use of owned=true for the construction of the API object.");
			}
			flag = true;
		}
		finally
		{
			// The flag is set only after the check passes, so the base is disposed exactly when
			// the constructor is left by an exception.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	// End constructor
	// ....................................................................
	internal unsafe WireSizeProxy(global::WireSizeItem* @object) : base(0L)
	{
		m_pWireSizeItem = @object;
	}

	// End constructor
	// ....................................................................
	internal unsafe WireSizeProxy(Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingTypeProxy temperatureRating, global::WireSizeItem* pWireSizeItem) : base(0L)
	{
		m_pWireSizeItem = pWireSizeItem;
		// The temperature rating is kept only by this constructor; the other two leave it null.
		m_pTempRatingType = temperatureRating;
	}

	// End constructor
	// .................................................................
	/// @cond INTERNAL
	internal unsafe global::WireSizeItem* getNativeObjectAsWireSizeItem()
	{
		// Unlike the other proxies, this returns the stored pointer as is, with no null or
		// disposed check, so callers may receive null.
		return m_pWireSizeItem;
	}

	/// @endcond
}
}
