/*
 * Converts values between managed proxy objects and native pointers, and manages the lifetime of
 * native objects, handles and GC handles. The ToNative converters write a native pointer into a
 * caller's slot. When the proxy is null, they either write zero or throw, depending on convParam.
 * The ToManaged and FromNative converters wrap a native pointer or value in a new proxy. Holders
 * keep one owning pointer in their first 8 bytes: Store puts it there, Take hands it out and
 * zeroes the slot, and Dispose tears down, frees and zeroes. The Destroy methods pair a destructor
 * with a flag-controlled free, and the weak-link and vector helpers read or reset the first 8
 * bytes of their handles.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

internal sealed partial class Module1
{
	/// <summary>
	/// When managedObj is non-null, its native pointer is stored in *nativeObj. When it is null,
	/// convParam decides: AllowNull writes an 8-byte zero, and any other option throws. If both
	/// managedObj and convParam are null, nothing is written and the slot keeps whatever it held
	/// before.
	/// </summary>
	internal static unsafe void ParameterSelectionResultToNative(Autodesk.Revit.Proxy.DB.ParameterSelectionResultProxy managedObj, ParameterSelectionResult** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// The cast to object makes this a reference comparison, so no == operator defined on
			// the parameter type takes part.
			if ((object)convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
				}
				else
				{
					// The exception carries a function identity for this converter plus
					// convParam's argument name and its ToString text, so the failing argument can
					// be traced.
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIParameterSelectionResultProxyTypeConverter.h", 67, "APIParameterSelectionResultProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsParameterSelectionResult();
		}
	}

	/// <summary>
	/// A null native pointer maps to a null proxy. Otherwise a new proxy is built on every call, so
	/// two calls with the same pointer give two distinct proxy objects.
	/// </summary>
	internal static unsafe void ProjectParameterAccessToManaged(ProjectParameterAccess* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// The second constructor argument is false here. The Creator methods further down fill
			// that same position from their owned flag.
			managedObj = new Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Follows the same null-handling rules as ParameterSelectionResultToNative, but stores the
	/// pointer returned by getNativeObjectAsProjectParameterAccess.
	/// </summary>
	internal static unsafe void ProjectParameterAccessToNative(Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy managedObj, ProjectParameterAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
				}
				else
				{
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIProjectParameterAccessProxyTypeConverter.h", 72, "APIProjectParameterAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsProjectParameterAccess();
		}
	}

	/// <summary>
	/// Destructor shim. DestructParameterSelectionResult runs on every call. Bit 0 of A_0 then also frees the 16-byte block.
	/// Without that bit only the contents are torn down, as for an object whose storage belongs to
	/// someone else. The pointer is returned unchanged either way.
	/// </summary>
	internal static unsafe void* DestroyParameterSelectionResult(ParameterSelectionResult* h, uint A_0)
	{
		// The destructor runs before the flag is tested, so the object's contents are torn down
		// even when its storage is kept.
		DestructParameterSelectionResult(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Writes an 8-byte zero over the handle without releasing anything it held. Returning h lets
	/// the call be used in place of the handle.
	/// </summary>
	internal static unsafe ZeroableHandle* ZeroOutAcaHandle(ZeroableHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Calls the creator type's static create for its side effect. Nothing is returned, so callers
	/// only rely on that call having happened.
	/// </summary>
	internal static void EnsureExternalParameterServerBridge()
	{
		Autodesk.Revit.Proxy.DB.IExternalParameterServerBridgeCreator.create();
	}

	/// <summary>
	/// Runs EnsureExternalParameterServerBridge and returns h as given. The memory h points to is
	/// never written.
	/// </summary>
	internal static unsafe o.IExternalParameterServerBridgeCreatorConstructor* InitExternalParameterServerBridgeCreator(o.IExternalParameterServerBridgeCreatorConstructor* h)
	{
		EnsureExternalParameterServerBridge();
		return h;
	}

	/// <summary>
	/// Resets the first 8 bytes to zero without any release, the same as the other Reset helpers in
	/// this class.
	/// </summary>
	internal static unsafe NativeValueHandle* ResetBridgeHandle(NativeValueHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same null-handling as the other pointer converters: AllowNull yields a zero slot, any other
	/// non-null convParam throws, and a null convParam leaves the slot untouched.
	/// </summary>
	internal static unsafe void ParameterDownloadOptionsToNative(Autodesk.Revit.Proxy.DB.ParameterDownloadOptionsProxy managedObj, ParameterDownloadOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
				}
				else
				{
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APIParameterDownloadOptionsProxyTypeConverter.h", 67, "APIParameterDownloadOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsParameterDownloadOptions();
		}
	}

	/// <summary>
	/// Stores getNativeObjectAsSchemaDownloadResult for a non-null proxy. A null proxy is handled
	/// by convParam exactly as in the other converters.
	/// </summary>
	internal static unsafe void SchemaDownloadResultToNative(Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy managedObj, SchemaDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
				}
				else
				{
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\inc\\APISchemaDownloadResultProxyTypeConverter.h", 67, "APISchemaDownloadResultProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsSchemaDownloadResult();
		}
	}

	/// <summary>
	/// Same two-step pattern as the other destructors: DestructSchemaDownloadResult always runs, and bit 0 also frees the
	/// 16-byte block.
	/// </summary>
	internal static unsafe void* DestroySchemaDownloadResult(SchemaDownloadResult* h, uint A_0)
	{
		DestructSchemaDownloadResult(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// The 40-byte size matches the free in DisposeBindingsDownloadResultHolder. Bit 0 of A_0
	/// decides whether the block is freed after the contents are destroyed.
	/// </summary>
	internal static unsafe void* DestroyBindingsDownloadResult(BindingsDownloadResult* h, uint A_0)
	{
		DestructBindingsDownloadResult(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 40uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Frees 24 bytes when bit 0 of A_0 is set, the same size DisposeAccountDownloadResultHolder
	/// uses. For example, A_0 = 1 destroys and frees, while A_0 = 0 only destroys.
	/// </summary>
	internal static unsafe void* DestroyAccountDownloadResult(AccountDownloadResult* h, uint A_0)
	{
		DestructAccountDownloadResult(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Only triggers the static create on the creator type and discards anything it returns.
	/// </summary>
	internal static void EnsureForgeSchemaServerBridge()
	{
		Autodesk.Revit.Proxy.DB.IForgeSchemaServerBridgeCreator.create();
	}

	/// <summary>
	/// Returns h unchanged after running EnsureForgeSchemaServerBridge, so any setup happens
	/// through the creator type, not through h.
	/// </summary>
	internal static unsafe o.IForgeSchemaServerBridgeCreatorConstructor* InitForgeSchemaServerBridgeCreator(o.IForgeSchemaServerBridgeCreatorConstructor* h)
	{
		EnsureForgeSchemaServerBridge();
		return h;
	}

	/// <summary>
	/// Triggers IModelAccessValidationServerBridgeCreator.create for its side effect.
	/// </summary>
	internal static void EnsureModelAccessValidationBridge()
	{
		Autodesk.Revit.Proxy.DB.IModelAccessValidationServerBridgeCreator.create();
	}

	/// <summary>
	/// Same shape as the other Init helpers: the bridge creation runs, and the untouched h is
	/// returned.
	/// </summary>
	internal static unsafe o.IModelAccessValidationServerBridgeCreatorConstructor* InitModelAccessValidationBridgeCreator(o.IModelAccessValidationServerBridgeCreatorConstructor* h)
	{
		EnsureModelAccessValidationBridge();
		return h;
	}

	/// <summary>
	/// Dereferences nativeObj directly, so it must point to a valid ElementId. Unlike the pointer
	/// converters, this one has no null branch. The value is copied into a new proxy.
	/// </summary>
	internal static unsafe void ElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Bit 0 of A_0 adds a 24-byte free after DestructParameterDownloadOptions, the same size
	/// DisposeParameterDownloadOptionsHolder frees.
	/// </summary>
	internal static unsafe void* DestroyParameterDownloadOptions(ParameterDownloadOptions* h, uint A_0)
	{
		DestructParameterDownloadOptions(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// The native side is a ParamDef pointer obtained from getNativeObjectAsParamDef. A null proxy
	/// follows the usual convParam rules: AllowNull writes zero, other options throw.
	/// </summary>
	internal static unsafe void InternalDefinitionToNative(Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if ((object)convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
				}
				else
				{
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIParamDefProxyTypeConverter.h", 76, "APIParamDefProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsParamDef();
		}
	}

	/// <summary>
	/// The block is 56 bytes, the largest in this class, and is freed only when bit 0 of A_0 is
	/// set.
	/// </summary>
	internal static unsafe void* DestroyProjectParameterAccess(ProjectParameterAccess* h, uint A_0)
	{
		DestructProjectParameterAccess(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 56uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Sets the first 8 bytes to zero and hands back the same pointer.
	/// </summary>
	internal static unsafe ParameterHandle* ResetParameterHandle(ParameterHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Builds a WorksetFilterProxy around the native pointer and forwards the owned flag, which is
	/// marshalled as a single byte. The result is typed object, so callers cast it.
	/// </summary>
	internal static unsafe object WorksetFilterProxy_WorksetFilter_Creator(WorksetFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.WorksetFilterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Reinterprets the box as UnmanagedBoxData, whose first 8 bytes hold a GCHandle value, and
	/// frees that handle through FreeGcHandle.
	/// </summary>
	internal static unsafe void ReleaseHandle(APIUnmanagedBoxes.UnmanagedBox* h)
	{
		FreeGcHandle((UnmanagedBoxData*)h);
	}

	/// <summary>
	/// Goes through CopyGcHandle, so h receives a new handle to A_0's target. The two boxes then
	/// hold independent handles, and each must be freed separately.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.UnmanagedBox* AssignHandle(APIUnmanagedBoxes.UnmanagedBox* h, APIUnmanagedBoxes.UnmanagedBox* A_0)
	{
		CopyGcHandle((UnmanagedBoxData*)h, (UnmanagedBoxData*)A_0);
		return h;
	}

	/// <summary>
	/// Wraps the native WorksetKindFilter in a new proxy and passes the owned flag through
	/// unchanged.
	/// </summary>
	internal static unsafe object WorksetKindFilterProxy_WorksetKindFilter_Creator(WorksetKindFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.WorksetKindFilterProxy(pNativeObj, owned);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGcHandle(UnmanagedBoxData* h)
	{
		// The slot stores the handle as a 64-bit integer. Going back through IntPtr recovers the
		// GCHandle so it can be freed.
		System.Runtime.InteropServices.GCHandle val = (GCHandle)new IntPtr(*(long*)h);
		// Zeroing after Free means a repeat call converts a zero IntPtr. GCHandle rejects that
		// with an InvalidOperationException instead of freeing a stale handle.
		val.Free();
		*(long*)h = 0L;
	}

	[SpecialName]
	internal static unsafe UnmanagedBoxData* CopyGcHandle(UnmanagedBoxData* h, UnmanagedBoxData* r)
	{
		// Reads r's handle and allocates a fresh normal handle to the same Target for h. r itself
		// is not changed.
		System.Runtime.InteropServices.GCHandle val = (GCHandle)new IntPtr(*(long*)r);
		*(long*)h = ((IntPtr)GCHandle.Alloc(val.Target)).ToInt64();
		return h;
	}

	/// <summary>
	/// GCHandle.Alloc with the default type makes a strong handle, so the Type stays reachable
	/// until the handle in this box is freed.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.UnmanagedBox* AllocateTypeHandle(APIUnmanagedBoxes.UnmanagedBox* h, Type pObject)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(pObject);
		*(long*)h = intPtr.ToInt64();
		return h;
	}

	/// <summary>
	/// The slot is zeroed before CopyNativeValueHandle copies into it, so the copy never sees leftover memory as an
	/// existing value.
	/// </summary>
	internal static unsafe NativeValueHandle* CopyConstructBridge(NativeValueHandle* h, NativeValueHandle* other)
	{
		*(long*)h = 0L;
		// CopyNativeValueHandle receives h already zeroed, together with the source handle.
		CopyNativeValueHandle(h, other);
		return h;
	}

	/// <summary>
	/// Reads the pointer before zeroing the holder, which hands ownership to the caller. A later
	/// Dispose on the same holder then finds zero and destroys nothing.
	/// </summary>
	internal static unsafe ParameterSelectionResult* TakeParameterSelectionResult(ParameterSelectionResultHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (ParameterSelectionResult*)num;
	}

	/// <summary>
	/// A disposed holder is always left zeroed, so disposing it a second time is harmless. The
	/// object is torn down with DestructParameterSelectionResult and then its 16 bytes are freed; this must mirror
	/// DestroyParameterSelectionResult with bit 0 set.
	/// </summary>
	internal static unsafe void DisposeParameterSelectionResultHolder(ParameterSelectionResultHolder* h)
	{
		ParameterSelectionResult* intPtr = (ParameterSelectionResult*)(*(long*)h);
		// After TakeParameterSelectionResult the holder is zero, so this branch is skipped and the
		// taken object is left alive.
		if (intPtr != null)
		{
			DestructParameterSelectionResult(intPtr);
			delete((void*)intPtr, 16uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// The slot is zeroed first, so CopyDefinitionHandle starts from an empty handle.
	/// </summary>
	internal static unsafe DefinitionHandle* CopyConstructDefinitionHandle(DefinitionHandle* h, DefinitionHandle* other)
	{
		*(long*)h = 0L;
		CopyDefinitionHandle(h, other);
		return h;
	}

	/// <summary>
	/// The slot is zeroed before CopyWorksetHandle, as in the other CopyConstruct helpers, so the
	/// copy starts from an empty handle.
	/// </summary>
	internal static unsafe WorksetHandle* CopyConstructWorksetHandle(WorksetHandle* h, WorksetHandle* other)
	{
		*(long*)h = 0L;
		CopyWorksetHandle(h, other);
		return h;
	}

	/// <summary>
	/// Delegates entirely to DestroyStorage, passing h unchanged.
	/// </summary>
	internal static unsafe void ReleaseStdHandle(std.StdHandle* h)
	{
		DestroyStorage(h);
	}

	/// <summary>
	/// Ownership transfer: the caller gets the CloudProject pointer, and the holder becomes empty.
	/// </summary>
	internal static unsafe CloudProject* TakeCloudProject(CloudProjectHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (CloudProject*)num;
	}

	/// <summary>
	/// Uses the same 56-byte size and DestructCloudProject teardown as DestroyCloudProject. If one changes, the
	/// other must change with it.
	/// </summary>
	internal static unsafe void DisposeCloudProjectHolder(CloudProjectHolder* h)
	{
		CloudProject* intPtr = (CloudProject*)(*(long*)h);
		if (intPtr != null)
		{
			DestructCloudProject(intPtr);
			delete((void*)intPtr, 56uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Whatever pointer the holder held before is overwritten without any teardown. Storing into a
	/// non-empty holder therefore drops the earlier object from this holder's care.
	/// </summary>
	internal static unsafe CloudProjectHolder* StoreCloudProject(CloudProjectHolder* h, CloudProject* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Returns the stored CloudHub pointer and zeroes the holder, so DisposeCloudHubHolder will no
	/// longer free it.
	/// </summary>
	internal static unsafe CloudHub* TakeCloudHub(CloudHubHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (CloudHub*)num;
	}

	/// <summary>
	/// The teardown, DestructCloudHub followed by a 24-byte free, mirrors DestroyCloudHub.
	/// </summary>
	internal static unsafe void DisposeCloudHubHolder(CloudHubHolder* h)
	{
		CloudHub* intPtr = (CloudHub*)(*(long*)h);
		if (intPtr != null)
		{
			DestructCloudHub(intPtr);
			delete((void*)intPtr, 24uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Writes p into the holder's first 8 bytes. A null p leaves the holder empty, which Dispose
	/// treats as nothing to free.
	/// </summary>
	internal static unsafe CloudHubHolder* StoreCloudHub(CloudHubHolder* h, CloudHub* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Clears the handle's first 8 bytes without releasing anything and returns h.
	/// </summary>
	internal static unsafe crs.ResettableHandle* ResetAbsHandle(crs.ResettableHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The pointer is read first and the holder zeroed second, so the returned iterator now belongs
	/// to the caller.
	/// </summary>
	internal static unsafe FilteredWorksetIterator* TakeWorksetIterator(WorksetIteratorHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (FilteredWorksetIterator*)num;
	}

	/// <summary>
	/// DestructFilteredWorksetIterator tears the object down and then its 16 bytes are freed. The holder ends up zeroed,
	/// whether it was empty or not.
	/// </summary>
	internal static unsafe void DisposeWorksetIteratorHolder(WorksetIteratorHolder* h)
	{
		FilteredWorksetIterator* intPtr = (FilteredWorksetIterator*)(*(long*)h);
		if (intPtr != null)
		{
			DestructFilteredWorksetIterator(intPtr);
			delete((void*)intPtr, 16uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Replaces the stored iterator pointer with p, without disposing the old one.
	/// </summary>
	internal static unsafe WorksetIteratorHolder* StoreWorksetIterator(WorksetIteratorHolder* h, FilteredWorksetIterator* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Takes the FilteredWorksetIdIterator out of its holder and leaves zero behind.
	/// </summary>
	internal static unsafe FilteredWorksetIdIterator* TakeWorksetIdIterator(WorksetIdIteratorHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (FilteredWorksetIdIterator*)num;
	}

	/// <summary>
	/// Empty holders are skipped. A stored iterator is destructed and its 16 bytes freed, and then
	/// the holder is zeroed in either case.
	/// </summary>
	internal static unsafe void DisposeWorksetIdIteratorHolder(WorksetIdIteratorHolder* h)
	{
		FilteredWorksetIdIterator* intPtr = (FilteredWorksetIdIterator*)(*(long*)h);
		if (intPtr != null)
		{
			DestructFilteredWorksetIdIterator(intPtr);
			delete((void*)intPtr, 16uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Stores p as the owned iterator pointer and returns the holder.
	/// </summary>
	internal static unsafe WorksetIdIteratorHolder* StoreWorksetIdIterator(WorksetIdIteratorHolder* h, FilteredWorksetIdIterator* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Reads the target without freeing the handle, so the holder still owns it afterwards.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe object GetGcHandleTarget(NativeHandleHolder* h)
	{
		System.Runtime.InteropServices.GCHandle val = (GCHandle)new IntPtr(*(long*)h);
		return val.Target;
	}

	/// <summary>
	/// Same steps as FreeGcHandle, for the NativeHandleHolder layout: convert, free, then zero the
	/// slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGcHandleStorage(NativeHandleHolder* h)
	{
		System.Runtime.InteropServices.GCHandle val = (GCHandle)new IntPtr(*(long*)h);
		val.Free();
		*(long*)h = 0L;
	}

	[SpecialName]
	internal static unsafe NativeHandleHolder* CopyGcHandleStorage(NativeHandleHolder* h, NativeHandleHolder* r)
	{
		// Makes an independent strong handle to r's target, so freeing either holder leaves the
		// other valid.
		System.Runtime.InteropServices.GCHandle val = (GCHandle)new IntPtr(*(long*)r);
		*(long*)h = ((IntPtr)GCHandle.Alloc(val.Target)).ToInt64();
		return h;
	}

	/// <summary>
	/// Allocates a strong handle to t and stores it as a 64-bit integer in the holder's first 8
	/// bytes.
	/// </summary>
	internal static unsafe NativeHandleHolder* AllocateGcHandleStorage(NativeHandleHolder* h, object t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)h = intPtr.ToInt64();
		return h;
	}

	/// <summary>
	/// Zeroing first means CopyNativeHandle copies into an empty handle.
	/// </summary>
	internal static unsafe NativeHandle* CopyConstructParamHandle(NativeHandle* h, NativeHandle* other)
	{
		*(long*)h = 0L;
		CopyNativeHandle(h, other);
		return h;
	}

	/// <summary>
	/// Same zero-then-copy order as the other CopyConstruct helpers, here through
	/// CopyNativeRefHandle.
	/// </summary>
	internal static unsafe NativeRefHandle* CopyConstructRecordHandle(NativeRefHandle* h, NativeRefHandle* other)
	{
		*(long*)h = 0L;
		CopyNativeRefHandle(h, other);
		return h;
	}

	/// <summary>
	/// Transfers the AccountDownloadResult to the caller by returning it and zeroing the holder.
	/// </summary>
	internal static unsafe AccountDownloadResult* TakeAccountDownloadResult(AccountDownloadResultHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (AccountDownloadResult*)num;
	}

	/// <summary>
	/// Destructs and frees 24 bytes, matching DestroyAccountDownloadResult with bit 0 set, and then
	/// zeroes the holder.
	/// </summary>
	internal static unsafe void DisposeAccountDownloadResultHolder(AccountDownloadResultHolder* h)
	{
		AccountDownloadResult* intPtr = (AccountDownloadResult*)(*(long*)h);
		if (intPtr != null)
		{
			DestructAccountDownloadResult(intPtr);
			delete((void*)intPtr, 24uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the owned pointer and leaves an empty holder.
	/// </summary>
	internal static unsafe BindingsDownloadResult* TakeBindingsDownloadResult(BindingsDownloadResultHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (BindingsDownloadResult*)num;
	}

	/// <summary>
	/// The 40-byte free matches DestroyBindingsDownloadResult, and the holder is zeroed even when
	/// it was already empty.
	/// </summary>
	internal static unsafe void DisposeBindingsDownloadResultHolder(BindingsDownloadResultHolder* h)
	{
		BindingsDownloadResult* intPtr = (BindingsDownloadResult*)(*(long*)h);
		if (intPtr != null)
		{
			DestructBindingsDownloadResult(intPtr);
			delete((void*)intPtr, 40uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Hands the SchemaDownloadResult pointer to the caller and zeroes the holder.
	/// </summary>
	internal static unsafe SchemaDownloadResult* TakeSchemaDownloadResult(SchemaDownloadResultHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (SchemaDownloadResult*)num;
	}

	/// <summary>
	/// Frees 16 bytes after DestructSchemaDownloadResult, the same size DestroySchemaDownloadResult
	/// uses.
	/// </summary>
	internal static unsafe void DisposeSchemaDownloadResultHolder(SchemaDownloadResultHolder* h)
	{
		SchemaDownloadResult* intPtr = (SchemaDownloadResult*)(*(long*)h);
		if (intPtr != null)
		{
			DestructSchemaDownloadResult(intPtr);
			delete((void*)intPtr, 16uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the ParameterDownloadOptions pointer and leaves the holder zeroed.
	/// </summary>
	internal static unsafe ParameterDownloadOptions* TakeParameterDownloadOptions(ParameterDownloadOptionsHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (ParameterDownloadOptions*)num;
	}

	/// <summary>
	/// Mirrors DestroyParameterDownloadOptions with bit 0 set: destruct, free 24 bytes, then zero.
	/// </summary>
	internal static unsafe void DisposeParameterDownloadOptionsHolder(ParameterDownloadOptionsHolder* h)
	{
		ParameterDownloadOptions* intPtr = (ParameterDownloadOptions*)(*(long*)h);
		if (intPtr != null)
		{
			DestructParameterDownloadOptions(intPtr);
			delete((void*)intPtr, 24uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Writes zero into the handle's first 8 bytes and returns it.
	/// </summary>
	internal static unsafe crs_impl.ClearableHandle* ResetAccHandle(crs_impl.ClearableHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Moves the ForgeTypeId pointer out of the holder and zeroes the holder.
	/// </summary>
	internal static unsafe ForgeTypeId* TakeForgeTypeId(ForgeTypeIdHolder* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (ForgeTypeId*)num;
	}

	/// <summary>
	/// Unlike the other holders, the memory is released through FreeForgeTypeId rather than a sized delete.
	/// This matches the bit 4 clear path in DestroyForgeTypeId.
	/// </summary>
	internal static unsafe void DisposeForgeTypeIdHolder(ForgeTypeIdHolder* h)
	{
		ForgeTypeId* intPtr = (ForgeTypeId*)(*(long*)h);
		if (intPtr != null)
		{
			DestructForgeTypeId(intPtr);
			FreeForgeTypeId(intPtr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// The 56-byte size matches DisposeCloudProjectHolder. With A_0 = 0 only the contents are
	/// destroyed.
	/// </summary>
	internal static unsafe void* DestroyCloudProject(CloudProject* h, uint A_0)
	{
		DestructCloudProject(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 56uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Bit 0 of A_0 frees the 24-byte block after DestructCloudHub.
	/// </summary>
	internal static unsafe void* DestroyCloudHub(CloudHub* h, uint A_0)
	{
		DestructCloudHub(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// After DestructForgeTypeId, bit 0 requests the free. Bit 4 then picks the release path: FreeForgeTypeId when it is clear,
	/// and an 8-byte delete when it is set.
	/// </summary>
	internal static unsafe void* DestroyForgeTypeId(ForgeTypeId* h, uint A_0)
	{
		DestructForgeTypeId(h);
		if ((A_0 & 1) != 0)
		{
			// Worked cases: A_0 = 1 takes FreeForgeTypeId, A_0 = 5 takes the 8-byte delete, and
			// A_0 = 4 frees nothing, because the value-1 bit is clear.
			if ((A_0 & 4) == 0)
			{
				FreeForgeTypeId(h);
			}
			else
			{
				delete(h, 8uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Reinterprets the link handle as a ProxyLink and casts whatever object is associated with it
	/// to CloudProjectInfo.
	/// </summary>
	internal static unsafe CloudProjectInfo* GetCloudProjectInfoFromLink(ProxyLinkHandle* h)
	{
		return (CloudProjectInfo*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// A null ptr is passed to CreateWeakProxyLink as null. A non-null ptr is first converted to
	/// its ReferenceableClass base, because the link is built on that base.
	/// </summary>
	internal static unsafe ProxyLinkHandle* SetCloudProjectInfoOnLink(ProxyLinkHandle* h, CloudProjectInfo* ptr)
	{
		ReferenceableClass* parameter = ((ptr != null) ? GetReferenceableBase((ReferenceableClass*)ptr) : null);
		CreateWeakProxyLink((ProxyLink*)h, parameter);
		return h;
	}

	/// <summary>
	/// Copies count elements of 8 bytes each. For example, count 3 moves 24 bytes. memmove handles
	/// overlapping ranges, and the bool argument is ignored.
	/// </summary>
	internal static unsafe void CopyEightByteElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// Same 8-byte-element memmove as CopyEightByteElements. The bool argument has no effect.
	/// </summary>
	internal static unsafe void CopyEightByteElementsAlt(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// Returns the TranslationUtility associated with the link, found through GetAssociatedObject.
	/// </summary>
	internal static unsafe TranslationUtility* GetTranslationUtilityFromLink(TranslationUtilityLinkHandle* h)
	{
		return (TranslationUtility*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Links h weakly to ptr's ReferenceableClass base. A null ptr creates the link with a null
	/// target.
	/// </summary>
	internal static unsafe TranslationUtilityLinkHandle* SetTranslationUtilityOnLink(TranslationUtilityLinkHandle* h, TranslationUtility* ptr)
	{
		ReferenceableClass* parameter = ((ptr != null) ? GetReferenceableBase((ReferenceableClass*)ptr) : null);
		CreateWeakProxyLink((ProxyLink*)h, parameter);
		return h;
	}

	/// <summary>
	/// Casts the object associated with the link to EntitlementExternalServiceUtils.
	/// </summary>
	internal static unsafe EntitlementExternalServiceUtils* GetEntitlementUtilsFromLink(EntitlementExternalServiceUtilsWeakPointer* h)
	{
		return (EntitlementExternalServiceUtils*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Same null-aware base conversion before CreateWeakProxyLink as the other Set methods.
	/// </summary>
	internal static unsafe EntitlementExternalServiceUtilsWeakPointer* SetEntitlementUtilsOnLink(EntitlementExternalServiceUtilsWeakPointer* h, EntitlementExternalServiceUtils* ptr)
	{
		ReferenceableClass* parameter = ((ptr != null) ? GetReferenceableBase((ReferenceableClass*)ptr) : null);
		CreateWeakProxyLink((ProxyLink*)h, parameter);
		return h;
	}

	/// <summary>
	/// Ignores both arguments and returns immediately.
	/// </summary>
	internal static unsafe void NoOpCallback(ulong A_0, void* A_1)
	{
	}

	/// <summary>
	/// Reads the linked object and casts it to ProjectParameterAccess.
	/// </summary>
	internal static unsafe ProjectParameterAccess* GetProjectParameterAccessFromLink(NativeWeakPointer* h)
	{
		return (ProjectParameterAccess*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Passes null through, or otherwise the ReferenceableClass base of ptr, to CreateWeakProxyLink
	/// and returns h.
	/// </summary>
	internal static unsafe NativeWeakPointer* SetProjectParameterAccessOnLink(NativeWeakPointer* h, ProjectParameterAccess* ptr)
	{
		ReferenceableClass* parameter = ((ptr != null) ? GetReferenceableBase((ReferenceableClass*)ptr) : null);
		CreateWeakProxyLink((ProxyLink*)h, parameter);
		return h;
	}

	/// <summary>
	/// Another 8-byte-element memmove. The byte count is count times 8.
	/// </summary>
	internal static unsafe void CopyEightByteElementsSecond(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// Stores a strong handle to the Type in the first 8 bytes of the box data.
	/// </summary>
	internal static unsafe UnmanagedBoxData* AllocateTypeGcHandle(UnmanagedBoxData* h, Type t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)h = intPtr.ToInt64();
		return h;
	}

	/// <summary>
	/// The vector's first field is its buffer pointer, so the vector's own address serves as the
	/// address of that field.
	/// </summary>
	internal static unsafe std.WorksetElement** GetElementsSlot(crs.WorksetElementVector* h)
	{
		return (std.WorksetElement**)h;
	}

	/// <summary>
	/// Reads the buffer pointer from the vector's first 8 bytes. It is null when no buffer is
	/// allocated.
	/// </summary>
	internal static unsafe std.WorksetElement* GetElementsPointer(crs.WorksetElementVector* h)
	{
		return (std.WorksetElement*)(*(long*)h);
	}

	/// <summary>
	/// Tests only whether the buffer pointer is nonzero. It does not read any element count.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElements(crs.WorksetElementVector* h)
	{
		return ((*(long*)h != 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the buffer pointer without freeing it. ReleaseVectorStorage is the path that frees
	/// the buffer.
	/// </summary>
	internal static unsafe crs.WorksetElementVector* ClearElementsVector(crs.WorksetElementVector* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the FilteredWorksetCollector associated with the weak link.
	/// </summary>
	internal static unsafe FilteredWorksetCollector* GetWorksetCollectorFromLink(FilteredWorksetCollectorWeakPointer* h)
	{
		return (FilteredWorksetCollector*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Links h to the collector's ReferenceableClass base, or to null when ptr is null.
	/// </summary>
	internal static unsafe FilteredWorksetCollectorWeakPointer* SetWorksetCollectorOnLink(FilteredWorksetCollectorWeakPointer* h, FilteredWorksetCollector* ptr)
	{
		ReferenceableClass* parameter = ((ptr != null) ? GetReferenceableBase((ReferenceableClass*)ptr) : null);
		CreateWeakProxyLink((ProxyLink*)h, parameter);
		return h;
	}

	/// <summary>
	/// Reads the filter vector's buffer pointer from its first field.
	/// </summary>
	internal static unsafe std.FilterElement* GetFilterElementsPointer(crs.FilterElementVector* h)
	{
		return (std.FilterElement*)(*(long*)h);
	}

	/// <summary>
	/// True when the filter vector's first pointer is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasFilterElements(crs.FilterElementVector* h)
	{
		return ((*(long*)h != 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Clears the filter vector's buffer pointer without releasing the buffer.
	/// </summary>
	internal static unsafe crs.FilterElementVector* ClearFilterVector(crs.FilterElementVector* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// DestroyWeakProxyLink releases the link, and bit 0 also frees the 8-byte link object.
	/// </summary>
	internal static unsafe void* DestroyParameterAccessLink(NativeWeakPointer* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Releases the weak link and, when bit 0 of A_0 is set, frees the 8-byte link object.
	/// </summary>
	internal static unsafe void* DestroyLinkYx(WorksetFilterWeakPointer* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Same link teardown as the other link Destroy methods, for the collector link.
	/// </summary>
	internal static unsafe void* DestroyWorksetCollectorLink(FilteredWorksetCollectorWeakPointer* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// DestroyWeakProxyLink always runs, and the 8-byte delete depends on bit 0 of A_0.
	/// </summary>
	internal static unsafe void* DestroyEntitlementUtilsLink(EntitlementExternalServiceUtilsWeakPointer* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Tears down the translation link, with the optional 8-byte free.
	/// </summary>
	internal static unsafe void* DestroyTranslationLink(TranslationUtilityLinkHandle* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Same teardown for the project-info link.
	/// </summary>
	internal static unsafe void* DestroyProjectInfoLink(ProxyLinkHandle* h, uint A_0)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Releases only the link, with no delete, which matches the Destroy variants called with bit 0
	/// clear.
	/// </summary>
	internal static unsafe void ReleaseParameterAccessLink(NativeWeakPointer* h)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Link release without freeing the link object.
	/// </summary>
	internal static unsafe void ReleaseLinkYx(WorksetFilterWeakPointer* h)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Releases the entitlement link and leaves its storage in place.
	/// </summary>
	internal static unsafe void ReleaseEntitlementUtilsLink(EntitlementExternalServiceUtilsWeakPointer* h)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Calls DestroyWeakProxyLink only.
	/// </summary>
	internal static unsafe void ReleaseTranslationLink(TranslationUtilityLinkHandle* h)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Releases the project-info link and frees no memory.
	/// </summary>
	internal static unsafe void ReleaseProjectInfoLink(ProxyLinkHandle* h)
	{
		DestroyWeakProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Does nothing with h.
	/// </summary>
	internal static unsafe void ReleaseEmptyHandle(crs.EmptyHandle* h)
	{
	}

	/// <summary>
	/// Writes an 8-byte zero into the handle even though its release method does nothing.
	/// </summary>
	internal static unsafe crs.EmptyHandle* ResetEmptyHandle(crs.EmptyHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the vector's address retyped as the address of its buffer-pointer field, the same as
	/// GetElementsSlot.
	/// </summary>
	internal static unsafe std.WorksetElement** GetElementsSlotAlt(crs.WorksetElementVector* h)
	{
		return (std.WorksetElement**)h;
	}

	/// <summary>
	/// Only a non-null buffer is processed. DestroyWorksetElements receives the buffer start for both of its
	/// arguments, then FreeArray frees the buffer and the slot is zeroed, so a second call does nothing.
	/// </summary>
	internal static unsafe void ReleaseVectorStorage(crs.WorksetElementVector* h)
	{
		ulong num = (ulong)(*(long*)h);
		if (num != 0L)
		{
			long ptr = (long)num;
			DestroyWorksetElements(ptr, ptr);
			// The slot is read again here, but it still holds the same value as num.
			FreeArray((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Does nothing with h.
	/// </summary>
	internal static unsafe void ReleaseUnusedHandle(crs.UnusedHandle* h)
	{
	}

	/// <summary>
	/// Same steps as ReleaseVectorStorage for the second element vector: destroy the elements, free
	/// the buffer, then zero the slot.
	/// </summary>
	internal static unsafe void ReleaseSecondVectorStorage(crs.SecondElementVector* h)
	{
		ulong num = (ulong)(*(long*)h);
		if (num != 0L)
		{
			long ptr = (long)num;
			DestroySecondElements(ptr, ptr);
			FreeArray((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Does nothing with h.
	/// </summary>
	internal static unsafe void ReleaseEmptyIteratorHandle(crs.IteratorHandle* h)
	{
	}

	/// <summary>
	/// Zeroes the iterator handle's first 8 bytes.
	/// </summary>
	internal static unsafe crs.IteratorHandle* ResetIteratorHandle(crs.IteratorHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Retypes the filter vector's address as a pointer to its buffer field.
	/// </summary>
	internal static unsafe std.FilterElement** GetFilterSlot(crs.FilterElementVector* h)
	{
		return (std.FilterElement**)h;
	}

	/// <summary>
	/// Skips an empty vector. Otherwise it destroys the filter elements, frees the buffer and
	/// zeroes the pointer, so a repeat call does nothing.
	/// </summary>
	internal static unsafe void ReleaseFilterVectorStorage(crs.FilterElementVector* h)
	{
		ulong num = (ulong)(*(long*)h);
		if (num != 0L)
		{
			long ptr = (long)num;
			DestroyFilterElements(ptr, ptr);
			FreeArray((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// The element count is not used. Freeing goes through FreeArray with the pointer alone.
	/// </summary>
	internal static unsafe void DeallocateFilterElements(crs.FilterAllocator* _Al, std.FilterElement* _Ptr, ulong _Count)
	{
		FreeArray(_Ptr);
	}

	/// <summary>
	/// Ignores the allocator and _Count and frees the buffer through FreeArray.
	/// </summary>
	internal static unsafe void DeallocateSecondElements(crs.SecondAllocator* _Al, std.SecondElement* _Ptr, ulong _Count)
	{
		FreeArray(_Ptr);
	}

	/// <summary>
	/// Frees only by pointer. The count is not used.
	/// </summary>
	internal static unsafe void DeallocateWorksetElements(crs.WorksetAllocator* _Al, std.WorksetElement* _Ptr, ulong _Count)
	{
		FreeArray(_Ptr);
	}

	/// <summary>
	/// Reinterprets the vector's address as its allocator without reading or moving any data.
	/// </summary>
	internal static unsafe crs.WorksetAllocator* AsWorksetHandle(crs.WorksetElementVector* h)
	{
		return (crs.WorksetAllocator*)h;
	}

	/// <summary>
	/// Returns the same address retyped as SecondAllocator.
	/// </summary>
	internal static unsafe crs.SecondAllocator* AsSecondHandle(crs.SecondElementVector* h)
	{
		return (crs.SecondAllocator*)h;
	}

	/// <summary>
	/// Retypes the second vector's address as the address of its buffer-pointer field.
	/// </summary>
	internal static unsafe std.SecondElement** GetSecondSlot(crs.SecondElementVector* h)
	{
		return (std.SecondElement**)h;
	}

	/// <summary>
	/// True when the second vector's buffer pointer is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasSecondElements(crs.SecondElementVector* h)
	{
		return ((*(long*)h != 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Casts the object associated with the link to FirstLinkedObject.
	/// </summary>
	internal static unsafe FirstLinkedObject* GetAfeFromLink(FirstLinkHandle* h)
	{
		return (FirstLinkedObject*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Casts the object associated with the link to SecondLinkedObject.
	/// </summary>
	internal static unsafe SecondLinkedObject* GetAffFromLink(SecondLinkHandle* h)
	{
		return (SecondLinkedObject*)GetAssociatedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Reinterprets the filter vector's address as FilterAllocator.
	/// </summary>
	internal static unsafe crs.FilterAllocator* AsFilterHandle(crs.FilterElementVector* h)
	{
		return (crs.FilterAllocator*)h;
	}

	/// <summary>
	/// Same retyping as GetFilterSlot.
	/// </summary>
	internal static unsafe std.FilterElement** GetFilterSlotAlt(crs.FilterElementVector* h)
	{
		return (std.FilterElement**)h;
	}

	/// <summary>
	/// The size argument is ignored, and p is released through FreeArray.
	/// </summary>
	internal static unsafe void DeallocateWorksetBuffer(crs.WorksetAllocator* h, void* p, ulong __unnamed001)
	{
		FreeArray(p);
	}

	/// <summary>
	/// Same retyping as GetSecondSlot.
	/// </summary>
	internal static unsafe std.SecondElement** GetSecondSlotAlt(crs.SecondElementVector* h)
	{
		return (std.SecondElement**)h;
	}

	/// <summary>
	/// Frees p with FreeArray and ignores the size.
	/// </summary>
	internal static unsafe void DeallocateSecondBuffer(crs.SecondAllocator* h, void* p, ulong __unnamed001)
	{
		FreeArray(p);
	}

	/// <summary>
	/// Frees p with FreeArray. The allocator and size are unused.
	/// </summary>
	internal static unsafe void DeallocateFilterBuffer(crs.FilterAllocator* h, void* p, ulong __unnamed001)
	{
		FreeArray(p);
	}

	/// <summary>
	/// The string constructor copies characters up to the terminating null into a new managed
	/// string.
	/// </summary>
	internal static unsafe void AStringToString(AString* nativeObj, ref string managedObj)
	{
		managedObj = new string(GetAStringChars(nativeObj));
	}

	/// <summary>
	/// Delegates to UnwrapString. Any null handling through convParam happens there.
	/// </summary>
	internal static unsafe void StringToAString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapString(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The conversion is done entirely by GuidFromNative.
	/// </summary>
	internal static unsafe void GuidValueToGuid(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		GuidFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Delegates to UnwrapGuid with the same convParam.
	/// </summary>
	internal static unsafe void GuidToGuidValue(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapGuid(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Copies the 4-byte value directly.
	/// </summary>
	internal static unsafe void IntFromNative(int* nativeObj, ref int managedObj)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// convParam is ignored, because a value type has no null case.
	/// </summary>
	internal static unsafe void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// managedObj is passed on by value, so UnwrapDocument cannot reassign the caller's reference.
	/// </summary>
	internal static unsafe void DocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapDocument(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes one byte: true or false taken from managedObj.
	/// </summary>
	internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Any nonzero byte reads as true. For example, a stored 0x02 gives true, not an error.
	/// </summary>
	internal static unsafe void BoolFromNative(bool* nativeObj, ref bool managedObj)
	{
		managedObj = *(sbyte*)nativeObj != 0;
	}

	/// <summary>
	/// The wrapping is done by WrapEntitlementServer, which receives managedObj by reference.
	/// </summary>
	internal static unsafe void EntitlementServerFromNative(IEntitlementExternalServer* nativeObj, ref Autodesk.Revit.Proxy.DB.IEntitlementExternalServerBase managedObj)
	{
		WrapEntitlementServer(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Delegates to WrapCloudModelUIServer.
	/// </summary>
	internal static unsafe void CloudModelUIServerFromNative(ICloudModelUIServer* nativeObj, ref Autodesk.Revit.Proxy.DB.ICloudModelUIServerBase managedObj)
	{
		WrapCloudModelUIServer(nativeObj, ref managedObj);
	}

	internal static unsafe void EntitlementServerToNative(ref Autodesk.Revit.Proxy.DB.IEntitlementExternalServerBase managedObj, EntitlementServerSlot* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The default tag value only selects the EntitlementServerToNativeTagged overload; it carries no data.
		_api_proxytype_tag_owner ownerTag = default(_api_proxytype_tag_owner);
		EntitlementServerToNativeTagged(ref managedObj, nativeObj, convParam, ownerTag);
	}

	/// <summary>
	/// Uses the same default tag pattern as EntitlementServerToNative to reach its tagged overload.
	/// </summary>
	internal static unsafe void CloudModelUIServerToNative(ref Autodesk.Revit.Proxy.DB.ICloudModelUIServerBase managedObj, CloudModelUIServerSlot* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_owner ownerTag = default(_api_proxytype_tag_owner);
		CloudModelUIServerToNativeTagged(ref managedObj, nativeObj, convParam, ownerTag);
	}

	/// <summary>
	/// Extracts the value with GetPartitionIdValue and builds a new WorksetIdProxy from it.
	/// </summary>
	internal static unsafe void PartitionIdToWorksetId(PartitionId* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetIdProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.WorksetIdProxy(GetPartitionIdValue(nativeObj));
	}

	/// <summary>
	/// WrapWorkset fills managedObj from the native partition.
	/// </summary>
	internal static unsafe void PartitionToWorkset(PartitionInterface* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetProxy managedObj)
	{
		WrapWorkset(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Delegates the pointer extraction and the convParam rules to UnwrapWorksetFilter.
	/// </summary>
	internal static unsafe void WorksetFilterToNative(ref Autodesk.Revit.Proxy.DB.WorksetFilterProxy managedObj, WorksetFilter** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapWorksetFilter(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Null maps to null. Otherwise a new proxy is made with false as the second argument, as in
	/// ProjectParameterAccessToManaged.
	/// </summary>
	internal static unsafe void FilteredWorksetCollectorFromNative(FilteredWorksetCollector* nativeObj, ref Autodesk.Revit.Proxy.DB.FilteredWorksetCollectorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.FilteredWorksetCollectorProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the enum's numeric value as a 4-byte int, so a proxy value of 2 arrives as native 2.
	/// The two enums therefore need matching numbers.
	/// </summary>
	internal static unsafe void WorksetKindToNative(ref Autodesk.Revit.Proxy.DB.WorksetKindProxy managedObj, WorksetKind.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The default tag only selects the tagged overload that fills the collection. It carries no
	/// data.
	/// </summary>
	internal static unsafe void WorksetIdCollectionFromNative(crs_impl.WorksetIdSet* nativeObj, ref ICollection<Autodesk.Revit.Proxy.DB.WorksetIdProxy> managedObj)
	{
		_api_proxytype_tag_set setTag = default(_api_proxytype_tag_set);
		WorksetIdSetToManagedTagged(nativeObj, ref managedObj, setTag);
	}
}
