/*
 * Gives the native layer its low-level helpers, runs managed-side module startup and shutdown, and
 * wraps native objects in disposable proxies. The pointer helpers forward, copy, swap or destroy
 * raw 8-byte slots. Loading goes through LoadNativeModule, which keeps a stage message in a
 * GCHandle-backed holder and counts the load in het; if loading fails it unwinds through
 * HandleRegistrationFailure and rethrows as ModuleLoadException. Unload events later run the app
 * exit callback, and whichever caller brings het to zero runs the final cleanup. A counted shared
 * lock object (hgy, lda, lcz) is taken before the atexit tables are set up. Proxies that own a
 * native pointer free it, hand it to a hospice, or leave it, and then null it.
 */
using System;
using System.Buffers;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using b;
using c;

internal partial class Module1
{
	/// <summary>
	/// Writes the address _This_arg itself, not the value it points to, into the first 8 bytes of
	/// result. The tag argument only selects this overload and is never read. GetClassPointer reads
	/// the address back.
	/// </summary>
	internal static unsafe StandardLib.bic* StoreClassPointer(StandardLib.bic* result, StandardLib._Exact_args_t tag, ARuntimeClass** _This_arg)
	{
		*(long*)result = (long)_This_arg;
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged, so the caller gets back the same address with the same
	/// pointer type.
	/// </summary>
	internal static unsafe StandardLib.bdz** ForwardBdzPointer(StandardLib.bdz** _Val)
	{
		return _Val;
	}

	internal static unsafe StandardLib.bdz** ForwardBdzArg(StandardLib.bdz** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swap: reads the old 8-byte value in *_Val, overwrites it with the value stored at *_New_val,
	/// and returns the old value. The source slot is not cleared. For example, if _Val holds A and
	/// _New_val holds B, the call returns A and both slots now hold B.
	/// </summary>
	internal static unsafe StandardLib.awx* ExchangeAwxPointer(StandardLib.awx** _Val, StandardLib.awx** _New_val)
	{
		StandardLib.awx* result = (StandardLib.awx*)(*(long*)_Val);
		*(long*)_Val = (long)(*(long*)_New_val);
		return result;
	}

	/// <summary>
	/// Empty body: releasing this slot frees nothing.
	/// </summary>
	internal static unsafe void ReleaseAwxSlot(StandardLib.awx** _Obj)
	{
	}

	/// <summary>
	/// Same swap as ExchangeAwxPointer. The source slot keeps its value, so the caller must clear
	/// it if it needs to.
	/// </summary>
	internal static unsafe StandardLib.bgr* ExchangeBgrPointer(StandardLib.bgr** _Val, StandardLib.bgr** _New_val)
	{
		StandardLib.bgr* result = (StandardLib.bgr*)(*(long*)_Val);
		*(long*)_Val = (long)(*(long*)_New_val);
		return result;
	}

	internal static unsafe void ReleaseBgrSlot(StandardLib.bgr** _Obj)
	{
	}

	internal static unsafe bfw* ForwardBfwPointer(bfw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe axx* ForwardAxxPointer(axx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib._Zero_then_variadic_args_t* ForwardZeroArgsTag(StandardLib._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte pointer value from *_Val into *_Obj. No old value is released and no count
	/// is changed.
	/// </summary>
	internal static unsafe void CopyAxwPointer(StandardLib.axw** _Obj, StandardLib.axw** _Val)
	{
		*(long*)_Obj = (long)(*(long*)_Val);
	}

	/// <summary>
	/// Like StoreClassPointer, this stores the address _Arg itself in result's first 8 bytes.
	/// </summary>
	internal static unsafe StandardLib.bjq* StoreClassPointerBjq(StandardLib.bjq* result, ARuntimeClass** _Arg)
	{
		*(long*)result = (long)_Arg;
		return result;
	}

	internal static unsafe StandardLib.ajw* ForwardAjwPointer(StandardLib.ajw* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The allocator argument is not read. The element is destroyed in place through
	/// DestructGeomRef and its memory is not freed.
	/// </summary>
	internal static unsafe void DestroyAjwPointer(bfw* _Al, StandardLib.ajw* _Ptr)
	{
		DestructGeomRef((GeomRef*)_Ptr);
	}

	internal static unsafe StandardLib.ben* ForwardBenPointer(StandardLib.ben* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty body: the allocator and the pointer are not used, and nothing is released.
	/// </summary>
	internal static unsafe void ReleaseBenSlot(bga* _Al, StandardLib.ben* _Ptr)
	{
	}

	internal static unsafe StandardLib.bjd* ForwardBjdPointer(StandardLib.bjd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib._One_then_variadic_args_t* ForwardOneArgsTag(StandardLib._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.bah* ForwardBahPointer(StandardLib.bah* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.axw** ForwardAxwSlot(StandardLib.axw** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void CopyAwxPointer(StandardLib.awx** _Obj, StandardLib.awx** _Val)
	{
		*(long*)_Obj = (long)(*(long*)_Val);
	}

	internal static unsafe StandardLib.bie* ForwardBiePointer(StandardLib.bie* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void CopyBdzPointer(StandardLib.bdz** _Obj, StandardLib.bdz** _Val)
	{
		*(long*)_Obj = (long)(*(long*)_Val);
	}

	internal static unsafe beq* ForwardBeqPointer(beq* result)
	{
		return result;
	}

	/// <summary>
	/// Reads back the 8-byte value that StoreClassPointer wrote, giving the same ARuntimeClass**
	/// that was passed in there.
	/// </summary>
	internal static unsafe ARuntimeClass** GetClassPointer(StandardLib.bic* _Tuple)
	{
		return (ARuntimeClass**)(*(long*)_Tuple);
	}

	/// <summary>
	/// Same as DestroyAjwPointer: it destroys in place without freeing, and the allocator is not
	/// read.
	/// </summary>
	internal static unsafe void ReleaseAjwFrom(bfw* allocator, StandardLib.ajw* _Ptr)
	{
		DestructGeomRef((GeomRef*)_Ptr);
	}

	internal static unsafe void ReleaseBenFrom(bga* allocator, StandardLib.ben* ptr)
	{
	}

	/// <summary>
	/// Passes the container, typed as bfw*, to lae together with its first 8-byte field, and
	/// returns lae's result unchanged.
	/// </summary>
	internal static unsafe StandardLib.awx* LookupAwxByAvj(StandardLib.avj* _Al, StandardLib.ajw* _Val)
	{
		StandardLib.awx* ret_val = lae((bfw*)_Al, *(long*)_Al, _Val);
		return ret_val;
	}

	/// <summary>
	/// Same shape as LookupAwxByAvj, but it calls lag with the container typed as axx* and with its
	/// first 8-byte field.
	/// </summary>
	internal static unsafe StandardLib.axw* LookupAxwByAwi(StandardLib.awi* _Al, ElementId* _Val)
	{
		StandardLib.axw* ret_val = lag((axx*)_Al, *(long*)_Al, _Val);
		return ret_val;
	}

	internal static unsafe StandardLib.awx** ForwardAwxSlot(StandardLib.awx** _Val)
	{
		return _Val;
	}

	internal static unsafe StandardLib.awx** ForwardAwxArg(StandardLib.awx** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same swap rule as ExchangeAwxPointer: it returns the old value and leaves *_New_val as it
	/// was.
	/// </summary>
	internal static unsafe StandardLib.bdz* ExchangeBdzPointer(StandardLib.bdz** _Val, StandardLib.bdz** _New_val)
	{
		StandardLib.bdz* result = (StandardLib.bdz*)(*(long*)_Val);
		*(long*)_Val = (long)(*(long*)_New_val);
		return result;
	}

	/// <summary>
	/// DestructGeomRef always runs. Bit 0 of flags also frees the 72-byte block, after which the returned pThis
	/// must not be dereferenced.
	/// </summary>
	internal static unsafe void* DeleteAjwBuffer(StandardLib.ajw* pThis, uint flags)
	{
		DestructGeomRef((GeomRef*)pThis);
		if ((flags & 1u) != 0u)
		{
			delete((void*)pThis, (ulong)72L);
		}
		return pThis;
	}

	/// <summary>
	/// Destroys without freeing. To destroy and also free the 72 bytes, use DeleteAjwBuffer with
	/// bit 0 of flags set.
	/// </summary>
	internal static unsafe void ReleaseAjwObject(StandardLib.ajw* pThis)
	{
		DestructGeomRef((GeomRef*)pThis);
	}

	internal static unsafe void ReleaseAwyAwx(StandardLib.awy* _Al, StandardLib.awx* ptr)
	{
	}

	internal static unsafe StandardLib.bic* ForwardBicPointer(StandardLib.bic* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Does the same as LookupAwxByAvj, with the container passed as pThis.
	/// </summary>
	internal static unsafe StandardLib.awx* LookupAwxFromAvj(StandardLib.avj* pThis, StandardLib.ajw* _Val)
	{
		StandardLib.awx* ret_val = lae((bfw*)pThis, *(long*)pThis, _Val);
		return ret_val;
	}

	internal static unsafe StandardLib.axw* LookupAxwFromAwi(StandardLib.awi* pThis, ElementId* _Val)
	{
		StandardLib.axw* ret_val = lag((axx*)pThis, *(long*)pThis, _Val);
		return ret_val;
	}

	internal static unsafe StandardLib.ajw* ForwardAjwArg(StandardLib.ajw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ElementId* ForwardElementIdArg(ElementId* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void CopyAwxSlot(StandardLib.awx** _Obj, StandardLib.awx** _Val)
	{
		*(long*)_Obj = (long)(*(long*)_Val);
	}

	/// <summary>
	/// Same swap as ExchangeAwxPointer, except the source slot is typed void*. The raw 8 bytes are
	/// copied whatever they point to.
	/// </summary>
	internal static unsafe StandardLib.awx* ExchangeAwxWithVoid(StandardLib.awx** _Val, void** _New_val)
	{
		StandardLib.awx* result = (StandardLib.awx*)(*(long*)_Val);
		*(long*)_Val = (long)(*(long*)_New_val);
		return result;
	}

	internal static unsafe StandardLib.awx** ForwardAwxArgs(StandardLib.awx** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Delegates to GetRuntimeClassBase and returns its result unchanged.
	/// </summary>
	internal static unsafe ARuntimeClass* GetBaseClass(ARuntimeClass* pClass)
	{
		return GetRuntimeClassBase(pClass);
	}

	internal static unsafe void ReleaseIteratorBase(StandardLib._Iterator_base0* pThis, void* unused)
	{
	}

	/// <summary>
	/// count is a number of 8-byte elements, and the same byte length is passed to
	/// CopyMemoryChecked as both the destination capacity and the source length. For example, count
	/// 5 gives 40 bytes.
	/// </summary>
	internal static unsafe void CopyLongBlock(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	/// <summary>
	/// Empty body: size and ptr are ignored and no memory is returned.
	/// </summary>
	internal static unsafe void ReleasePointerBlock(ulong size, void* ptr)
	{
	}

	internal static unsafe void ReleaseAlignedBlock(ulong size, void* ptr)
	{
	}

	/// <summary>
	/// Copies 4-byte elements. For example, count 5 gives 20 bytes, passed as both capacity and
	/// length.
	/// </summary>
	internal static unsafe void CopyFourByteBlock(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 4;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	/// <summary>
	/// Empty body: like ReleasePointerBlock, it frees nothing.
	/// </summary>
	internal static unsafe void ReleaseQuadBlock(ulong size, void* ptr)
	{
	}

	/// <summary>
	/// Same arithmetic as CopyLongBlock: count pointers of 8 bytes each. For example, count 3 gives
	/// 24 bytes.
	/// </summary>
	internal static unsafe void CopyPointerBlock(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	/// <summary>
	/// Same scheme as DeleteAjwBuffer with an 8-byte block: bit 0 of flags decides whether memory
	/// is freed after DestroyAString.
	/// </summary>
	internal static unsafe void* DeleteAStringBuffer(AString* pThis, uint flags)
	{
		DestroyAString(pThis);
		if ((flags & 1u) != 0u)
		{
			delete((void*)pThis, (ulong)8L);
		}
		return pThis;
	}

	/// <summary>
	/// Reads the AString pointer held in the handle's first 8 bytes. If it is present, destroys it
	/// and frees its 8-byte block. The slot is zeroed in every case, so a second call finds null
	/// and only writes zero again.
	/// </summary>
	internal static unsafe void ClearAStringHandle(StringHandle* _Al)
	{
		AString* pObject = (AString*)(*(long*)_Al);
		if (pObject != null)
		{
			DestroyAString(pObject);
			delete((void*)pObject, (ulong)8L);
		}
		*(long*)_Al = 0L;
	}

	/// <summary>
	/// Empty body: no memory is released.
	/// </summary>
	internal static unsafe void ReleaseRawBlock(ulong size, void* ptr)
	{
	}

	/// <summary>
	/// Placement delete: nothing was allocated by the matching placement new, so there is nothing
	/// to free.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, __clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where unchanged. The size and tag arguments are ignored and nothing is allocated.
	/// </summary>
	internal static unsafe void* PlacementNewTagged(ulong size, void* _Where, __clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws. The exception keeps both the failure that stopped loading (innerException)
	/// and the one raised while cleaning up (nestedException). The catch-all path in
	/// HandleRegistrationFailure passes null for the nested one.
	/// </summary>
	internal static void ThrowNestedLoadError(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Always throws, using only the message. The overload below also attaches the causing
	/// exception.
	/// </summary>
	internal static void ThrowModuleLoadError(String errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadError(String errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to ModuleUninitializer's list. RegisterUnloadEvents calls this with
	/// OnUnloadEvent.
	/// </summary>
	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false when __scrt_native_dllmain_reason is 0 or 1, and true for any other value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		switch (__scrt_native_dllmain_reason)
		{
		case 0:
		case 1:
			return false;
		default:
			return true;
		}
	}

	/// <summary>
	/// Returns 0 without reading cookie.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe int KeepCookieAlive(void* cookie)
	{
		global::System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when lbs() holds and hes is false, or when lbt() holds, hey is false and the native
	/// startup state is still uninitialized. &amp;&amp; binds tighter than ||, so those are the two
	/// groups. RunExitHandlers clears hes and hey, which lets this turn true again.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStartupPending()
	{
		bool flag;
		flag = ((byte)(lbs() && !hes || lbt() && !hey && (__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized) ? 1 : 0) != 0);
		bool result = flag;
		return result;
	}

	/// <summary>
	/// Returns heq as it stands and computes nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeReady()
	{
		return heq;
	}

	/// <summary>
	/// Setting heu to 0 makes OnUnloadEvent skip its cleanup completely.
	/// </summary>
	internal static void ResetUnloadFlag()
	{
		heu = 0;
	}

	internal static void ResetUnloadGuard()
	{
		// Zeroing hel re-arms the Interlocked.Exchange guard in OnUnloadEvent, so the next unload
		// event can run its cleanup again.
		hel = 0;
	}

	internal static void ResetPendingFlag()
	{
		hew = false;
	}

	/// <summary>
	/// This and the next two resets put their Progress fields back to val_none.
	/// </summary>
	internal static void ResetHexProgress()
	{
		hex = Progress.val_none;
	}

	internal static void ResetHenProgress()
	{
		hen = Progress.val_none;
	}

	internal static void ResetHezProgress()
	{
		hez = Progress.val_none;
	}

	internal static void ResetHepProgress()
	{
		hep = Progress.val_none;
	}

	[SecuritySafeCritical]
	internal static unsafe void OnDefaultAppDomainLoadFailed(LanguageSupport* _This)
	{
		// Sets the message before calling lbw(), so that a failure raised there and reported
		// through the holder names this stage.
		SetHandleMessage((bqc*)_This, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		lbw();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void RegisterUnloadEvents(LanguageSupport* _This)
	{
		// The message is stored first, so if registering OnUnloadEvent throws, LoadNativeModule's
		// catch reports this registration stage.
		SetHandleMessage((bqc*)_This, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new EventHandler(OnUnloadEvent));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback and clears hes. Only when hev is set does it run _cexit, reset the
	/// native startup state to uninitialized and clear hev. Then it clears hey and returns 0. The
	/// cookie argument is not read.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int RunExitHandlers(void* cookie)
	{
		_exit_callback();
		hes = false;
		if (hev)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			hev = false;
		}
		hey = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void OnUnloadEvent(object sender, EventArgs e)
	{
		// Proceeds only when heu is nonzero, and Interlocked.Exchange lets only the first caller
		// to swap hel from 0 to 1 through. For example, with het at 2 the decrement leaves 1 and
		// lcn() is skipped.
		if (heu != 0 && Interlocked.Exchange(ref hel, 1) == 0)
		{
			// The zero test uses this call's own decrement and is taken before the callback runs,
			// so the callback's effects cannot change which caller runs lcn().
			bool flag = Interlocked.Decrement(ref het) == 0;
			RunAppExitCallback();
			if (flag)
			{
				lcn();
			}
		}
	}

	/// <summary>
	/// Does the same het decrement and cleanup as OnUnloadEvent, without the heu and hel guards.
	/// LoadNativeModule calls it only after its increment took effect. Any failure during cleanup
	/// is rethrown with the original failure kept beside it.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void HandleRegistrationFailure(LanguageSupport* _This, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref het) == 0;
			RunAppExitCallback();
			if (flag)
			{
				lcn();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedLoadError(innerException, nestedException);
		}
		catch
		{
			ThrowNestedLoadError(innerException, null);
		}
	}

	/// <summary>
	/// Puts an empty GCHandle into the holder's first field. This must run before SetHandleMessage
	/// or GetHandleMessage, and FreeNativeHandleHolder releases it.
	/// </summary>
	[SecurityCritical]
	internal static unsafe LanguageSupport* AllocateHandleHolder(LanguageSupport* _This)
	{
		AllocateHandle((bqc*)_This);
		return _This;
	}

	[SecurityCritical]
	internal static unsafe void FreeNativeHandleHolder(LanguageSupport* _This)
	{
		FreeHandle((bqc*)_This);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void LoadNativeModule(LanguageSupport* _This)
	{
		// Records whether het was incremented, so HandleRegistrationFailure undoes the increment
		// only when it really happened.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleMessage((bqc*)_This, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The empty try with the work in its finally, inside a constrained region, keeps the
			// increment and flag = true from being separated by an asynchronous exception.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref het);
				flag = true;
			}
			lck(_This);
		}
		catch (Exception ex)
		{
			if (flag)
			{
				HandleRegistrationFailure(_This, ex);
			}
			// The message is read when the failure happens, so it is the text of whichever stage
			// set it last. For example, it is the unload-registration text if RegisterUnloadEvents
			// failed.
			ThrowModuleLoadError(GetHandleMessage((bqc*)_This), ex);
		}
		catch
		{
			if (flag)
			{
				HandleRegistrationFailure(_This, null);
			}
			// Handles throws that are not Exception objects. The same cleanup runs, and no inner
			// exception is attached.
			ThrowModuleLoadError(GetHandleMessage((bqc*)_This), null);
		}
	}

	/// <summary>
	/// The holder's first 8 bytes hold a GCHandle IntPtr. This turns it back into a handle and
	/// returns its Target cast to string, which gives null if no message has been set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe String GetHandleMessage(bqc* _This)
	{
		IntPtr intPtr = new IntPtr(*(long*)_This);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the handle's Target. The handle value itself is unchanged, and _This is returned so
	/// calls can be chained.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe bqc* SetHandleMessage(bqc* _This, String theErrorMessage)
	{
		IntPtr intPtr = new IntPtr(*(long*)_This);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = theErrorMessage;
		return _This;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. Converting the zeroed slot back to a GCHandle throws
	/// InvalidOperationException, so AllocateHandle must run again before the holder is reused.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(bqc* _This)
	{
		IntPtr intPtr = new IntPtr(*(long*)_This);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)_This = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe bqc* AllocateHandle(bqc* result)
	{
		// GCHandle.Alloc(null) makes a normal handle with a null target. A message is filled in
		// later through SetHandleMessage.
		IntPtr intPtr = (IntPtr)(GCHandle.Alloc(null));
		*(long*)result = (long)intPtr.ToPointer();
		return result;
	}

	/// <summary>
	/// When hgx is non-null, wraps it as a GCHandle and returns it boxed. Otherwise it returns
	/// null.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ValueType GetSharedValue()
	{
		if (hgx != null)
		{
			IntPtr hwnd = new IntPtr(hgx);
			return GCHandle.FromIntPtr(hwnd);
		}
		return null;
	}

	/// <summary>
	/// Clears hgx before passing the new value to lcz.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void SetSharedValue(Object value)
	{
		hgx = null;
		lcz(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasSharedInstance()
	{
		bool flag;
		// True exactly when lda() returns a non-null object.
		flag = ((byte)((lda() != null) ? 1 : 0) != 0);
		bool result = flag;
		return result;
	}

	/// <summary>
	/// Creates the shared lock object on first use and resets hgy to 0 before incrementing, so the
	/// first call leaves the count at 1.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void IncrementLockCount()
	{
		if (!HasSharedInstance())
		{
			SetSharedValue(new object());
			hgy = 0;
		}
		hgy

			+= 1;
	}

	/// <summary>
	/// When the count drops to 0, ldb() is called. For example, after two EnsureLockState calls,
	/// the second ReleaseLockState brings hgy to 0 and triggers it.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementLockCount()
	{
		hgy

			+= -1;
		if (hgy == 0)
		{
			ldb();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		// Monitor.Enter throws ArgumentNullException if lda() returns null. TryEnterLock checks
		// for the shared instance first.
		Monitor.Enter(lda());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(lda());
	}

	/// <summary>
	/// Returns whether the monitor was entered. A true result must be paired with TryExitLock or
	/// ExitLock on the same thread.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (HasSharedInstance())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (HasSharedInstance())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Raises the count, creating the lock object if it is missing, and reports whether the object
	/// now exists. Each call should be balanced by ReleaseLockState.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureLockState()
	{
		IncrementLockCount();
		return HasSharedInstance();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockState()
	{
		DecrementLockCount();
	}

	/// <summary>
	/// Allocates 256 bytes of unmanaged memory and stores the EncodePointer form of its address as
	/// both begin (hgv) and end (hgz), which means the list is empty. The capacity of 32 comes from
	/// 256 bytes divided by 8-byte function pointers. Returns 1 on success and 0 otherwise.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		bool value = true;
		int result = 0;
		if (EnsureLockState() == value)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			hgv = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			hgz = hgv;
			hgw = (ulong)32L;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Sets up the app-domain table the same way, with 32 slots in 256 bytes. Unlike _initatexit_m,
	/// it returns 1 even when EnsureLockState did not succeed.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		bool value = true;
		if (EnsureLockState() == value)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = (ulong)32L;
		}
		return 1;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		// Widens count to ulong and delegates to the overload below.
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
	{
		// Starts one element past the end and steps back size bytes before each call, so elements
		// are destroyed last to first. For example, with size 16 and count 3 the destructor gets
		// ptr+32, ptr+16, then ptr. A count of 0 calls nothing.
		byte* element = (byte*)ptr + size * count;
		while (count-- > 0)
		{
			element -= size;
			destructor(element);
		}
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		// Returns the handle of the module that defines ThisModule. ResolveMethodPointer resolves
		// tokens against that module.
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		// Treats the pointer's value as a metadata method token, truncated to int, resolves it in
		// this module and returns the native entry point.
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}

namespace vc.cppcli.attributes.e
{
	/// <summary>
	/// The constructor drops value_, so the attribute carries no data at run time.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string value_)
		{
		}
	}
}

/// <summary>
/// Matches an 8-byte native layout with one opaque field. Destroy forwards to
/// Module1.DestroyAString.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
	private long _value;

	[SpecialName]
	public static unsafe void Destroy(AString* pThis)
	{
		Module1.DestroyAString(pThis);
	}
}

namespace StandardLib
{
	/// <summary>
	/// The declared Size of 16 reserves 8 bytes beyond the single 8-byte field. Destroy forwards
	/// the whole block to __ExceptionPtrDestroy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		private long _value;

		[SpecialName]
		public static unsafe void Destroy(exception_ptr* pThis)
		{
			Module1.__ExceptionPtrDestroy((void*)pThis);
		}
	}
}

/// <summary>
/// Same 16-byte layout as exception_ptr, with destruction delegated to DestructResourceId.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ResourceId
{
	private long _value;

	[SpecialName]
	public static unsafe void Destroy(ResourceId* pThis)
	{
		Module1.DestructResourceId(pThis);
	}
}

namespace StandardLib
{
	/// <summary>
	/// CopyConstruct has an empty body, so copying this struct needs no work.
	/// </summary>
	[NativeCppClass]
	internal struct gj
	{
		[SpecialName]
		public static unsafe void CopyConstruct(gj* target, gj* source)
		{
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class AreaReinforcementProxy : ElementProxy
	{
		/// <summary>
		/// Casts the pointer already validated by the base class's getValidObject, so a released
		/// object throws there and not here.
		/// </summary>
		internal unsafe global::AreaReinforcement* getNativeObjectAsAreaReinforcement()
		{
			return (global::AreaReinforcement*)getValidObject();
		}

		internal unsafe AreaReinforcementProxy(global::AreaReinforcement* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		private void ozg()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ozh()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Runs this class's release step first and then the base Dispose with the same flag. The
		/// finally makes sure the base cleanup runs even if an override of
		/// ReleaseUnmanagedResources throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				try
				{
					ozg();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ozh();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Follows the same layered dispose pattern as AreaReinforcementProxy, over an ElementTypeProxy
	/// base. Its own release step is empty.
	/// </summary>
	internal class AreaReinforcementTypeProxy : ElementTypeProxy
	{
		internal unsafe AreaReinforcementTypeProxy(global::AreaReinforcementType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

		private void ozi()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ozj()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				try
				{
					ozi();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ozj();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB
{
	internal class BarTypeDiameterOptionsProxy : IDisposable
	{
		/// <summary>
		/// Holds the 40-byte native object created by CreateBarTypeDiameterOptions, and is null
		/// after release.
		/// </summary>
		protected unsafe BarTypeDiameterOptions* m_pOwnedObject;

		internal unsafe BarTypeDiameterOptionsProxy(Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy barType)
		{
			m_pOwnedObject = Module1.CreateBarTypeDiameterOptions(barType);
			// Keeps the proxy reachable until the native pointer is stored, so its finalizer
			// cannot run while the constructor is still working.
			GC.KeepAlive(this);
		}

		internal unsafe BarTypeDiameterOptionsProxy()
		{
			m_pOwnedObject = Module1.CreateBarTypeDiameterOptions();
			GC.KeepAlive(this);
		}

		private void ozk()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ozl()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Dispose frees the 40-byte block directly. On the finalizer path the object goes to the
		/// hospice if one exists, is freed only when IsFinalizerReleaseAllowed() is true, and is
		/// otherwise left alone. In every case the pointer is nulled, so release happens at most
		/// once.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			BarTypeDiameterOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing == true)
				{
					BarTypeDiameterOptions* ptr2 = ptr;
					Module1.delete(ptr2, (ulong)40L);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					Module1.DiscardBarTypeDiameterOptions(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), m_pOwnedObject);
				}
				else if (Module1.IsFinalizerReleaseAllowed() == true)
				{
					BarTypeDiameterOptions* ptr2 = m_pOwnedObject;
					Module1.delete(ptr2, (ulong)40L);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Throws InvalidObjectExceptionProxy once ReleaseUnmanagedResources has nulled the
		/// pointer.
		/// </summary>
		protected unsafe BarTypeDiameterOptions* getValidObject()
		{
			BarTypeDiameterOptions* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarBarTypeProxy.cpp", 283, "Autodesk::Revit::Proxy::DB::BarTypeDiameterOptionsProxy::getValidObject"), "Cannot access disposed object of type BarTypeDiameterOptions.");
			}
			return ptr;
		}

		internal unsafe BarTypeDiameterOptions* getNativeObjectAsBarTypeDiameterOptions()
		{
			return getValidObject();
		}

		/// <summary>
		/// Both branches forward the same flag to ReleaseUnmanagedResources. There is no base class
		/// to chain to.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				ReleaseUnmanagedResources(disposing: true);
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// GC.SuppressFinalize stops a second release from the finalizer, and KeepAlive keeps this
		/// object reachable until that call has run.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Follows the same pattern as the other element proxies. getNativeObjectAsRebarBarType casts
	/// the base's validated pointer.
	/// </summary>
	internal class RebarBarTypeProxy : ElementTypeProxy
	{
		internal unsafe global::RebarBarType* getNativeObjectAsRebarBarType()
		{
			return (global::RebarBarType*)getValidObject();
		}

		internal unsafe RebarBarTypeProxy(global::RebarBarType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

		private void ozm()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ozn()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				try
				{
					ozm();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ozn();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit
{
	internal class WeakObjectHandle : IDisposable
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			return getValidPtr() != null;
		}

		/// <summary>
		/// Points to an 8-byte link object built by CreateProxyLink. It is null before assign and
		/// after deleteWeakPointer.
		/// </summary>
		private unsafe aab* m_weakPtr;

		internal unsafe WeakObjectHandle()
		{
			m_weakPtr = null;
		}

		private void ozo()
		{
			deleteWeakPointer();
		}

		private void ozp()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(BendingDetailCustomFieldProperties* pObject)
		{
			// Any earlier link is released first, so assigning again never leaves two links alive.
			// If the allocation returns null, m_weakPtr ends up null. A null pObject still creates
			// a link, with a null target.
			deleteWeakPointer();
			aab* ptr = (aab*)Module1.@new(8uL);
			// flag is set only once the 8-byte link is fully set up, so the finally frees the
			// fresh allocation if ToReferenceable or CreateProxyLink throws.
			bool flag = false;
			aab* ptr2;
			try
			{
				if (ptr != null)
				{
					ReferenceableClass* pProxiedObject;
					if (pObject != null)
					{
						pProxiedObject = Module1.ToReferenceable((ReferenceableClass*)pObject);
					}
					else
					{
						pProxiedObject = null;
					}
					Module1.CreateProxyLink((ProxyLink*)ptr, pProxiedObject);
					ptr2 = ptr;
					flag = true;
				}
				else
				{
					ptr2 = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr, (ulong)8L);
				}
			}
			m_weakPtr = ptr2;
			GC.KeepAlive(this);
		}

		internal unsafe BendingDetailCustomFieldProperties* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			// Resolves the link through lrf after validating the managed side, then validates the
			// native result before returning it.
			BendingDetailCustomFieldProperties* ptr = (BendingDetailCustomFieldProperties*)Module1.lrf((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		/// <summary>
		/// Passes the link to izz with 1u. The finally clears m_weakPtr even if that call throws,
		/// so the old link is never used again.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				aab* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* ptr2 = Module1.izz(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both the disposing path and the finalizer path simply drop the link.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class BendingDetailCustomFieldPropertiesProxy : ICustomFieldPropertiesBase, IDisposable
	{
		/// <summary>
		/// Refers to a native object this proxy does not own. It is used only when m_pOwnedObject
		/// is null.
		/// </summary>
		protected readonly Autodesk.Revit.WeakObjectHandle m_wpRefObject;

		protected unsafe BendingDetailCustomFieldProperties* m_pOwnedObject;

		private void ozq()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ozr()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Releases the owned native object at most once, because the pointer is always nulled at
		/// the end. On Dispose it is destroyed with DestructBendingDetailCustomFieldProperties and its 168 bytes are freed. On the
		/// finalizer path it is handed to the DiscardedObjectsHospice from GetHospiceOwner() when there is one.
		/// Otherwise it is destroyed in place only if IsFinalizerReleaseAllowed() is true, and left as it is if not.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			BendingDetailCustomFieldProperties* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing == true)
				{
					BendingDetailCustomFieldProperties* ptr2 = ptr;
					Module1.DestructBendingDetailCustomFieldProperties(ptr2);
					BendingDetailCustomFieldProperties* ptr3 = ptr2;
					Module1.delete(ptr3, (ulong)168L);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					DiscardedObjectsHospice* p = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
					ptr = m_pOwnedObject;
					Module1.DiscardBendingDetailCustomFieldProperties(p, ptr);
				}
				else if (Module1.IsFinalizerReleaseAllowed() == true)
				{
					ptr = m_pOwnedObject;
					BendingDetailCustomFieldProperties* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.DestructBendingDetailCustomFieldProperties(ptr2);
						BendingDetailCustomFieldProperties* ptr3 = ptr2;
						Module1.delete(ptr3, (ulong)168L);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// An owned pointer counts as valid right away. Otherwise the weak handle decides, which
		/// makes a call into native code.
		/// </summary>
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

		/// <summary>
		/// Tries the owned pointer first and the weak handle second, and throws only when both give
		/// null.
		/// </summary>
		protected unsafe BendingDetailCustomFieldProperties* getValidObject()
		{
			BendingDetailCustomFieldProperties* ptr;
			BendingDetailCustomFieldProperties* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIBendingDetailCustomFieldPropertiesProxy.cpp", 1063, "Autodesk::Revit::Proxy::DB::Structure::BendingDetailCustomFieldPropertiesProxy::getValidObject"), "Cannot access disposed object of type BendingDetailCustomFieldProperties.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe BendingDetailCustomFieldProperties* getNativeObjectAsBendingDetailCustomFieldProperties()
		{
			return getValidObject();
		}

		/// <summary>
		/// The weak handle is disposed only on the Dispose path, in a finally so that it runs even
		/// if the release throws. The finalizer path leaves it alone.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing == true)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		/// <summary>
		/// Suppresses finalization once Dispose(true) has run, so the finalizer path cannot release
		/// the object a second time.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
