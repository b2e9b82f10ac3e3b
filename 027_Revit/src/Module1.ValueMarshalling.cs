/*
 * Moves values between managed proxy objects and native memory, and tears down the small native
 * handles that wrap heap objects. Read methods copy a native value into a ref managed variable,
 * and Write methods fill a native destination from a managed value plus a conversion parameter.
 * Enums cross as raw 32-bit integers and scalars by plain copy; richer objects go through Convert
 * helpers, and collection and owner conversions also receive a default-valued tag whose type is
 * named for the container kind. Handle destroyers treat the handle's first 8 bytes as an owned
 * pointer: they destruct and free a non-null pointee, zero the slot, and free the handle itself
 * only when bit 0 of flags is set. Vector helpers treat the same first 8 bytes as the data
 * pointer: Init zeroes it, Has tests it, and FreeStorage frees it and zeroes it again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.ExternalService;


internal partial class Module1
{
	
	/// <summary>
	/// Copies count elements of a fixed 1176-byte size, so 3 elements move 3528 bytes; memmove
	/// keeps overlapping source and destination correct, and the bool argument is never read.
	/// </summary>
	internal static unsafe void CopyLargeElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 1176uL);
	}

	/// <summary>
	/// The body is empty, so neither count nor buffer is read and nothing is freed here.
	/// </summary>
	internal static unsafe void ReleaseBuffer(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// The body is empty; the header block is left untouched.
	/// </summary>
	internal static unsafe void ReleaseNativeHeader(crs.NativeHeaderBlock* h)
	{
	}

	/// <summary>
	/// The body is empty; the table block is left untouched.
	/// </summary>
	internal static unsafe void ReleaseNativeTable(crs.NativeTableBlock* h)
	{
	}

	/// <summary>
	/// Zeroes only the first 8 bytes, the data-pointer slot that HasVectorAData and
	/// FreeVectorAStorage read, so the vector reads as empty; later bytes keep whatever they held,
	/// and the same pointer is returned for chaining.
	/// </summary>
	internal static unsafe crs.NativeVectorA* InitVectorA(crs.NativeVectorA* h)
	{
		*(long*)h = 0L;
		return (crs.NativeVectorA*)h;
	}

	/// <summary>
	/// Same as InitVectorA for the B vector: only the first 8 bytes are zeroed and the pointer is
	/// returned unchanged.
	/// </summary>
	internal static unsafe crs.NativeVectorB* InitVectorB(crs.NativeVectorB* h)
	{
		*(long*)h = 0L;
		return (crs.NativeVectorB*)h;
	}

	/// <summary>
	/// Reads the pointer stored in the handle's first 8 bytes and reinterprets it; there is no null
	/// check, and the handle keeps ownership of the pointee.
	/// </summary>
	internal static unsafe CurveLoopHandle* GetOwnedCurveLoop(BxuArrayHandle* h)
	{
			return (CurveLoopHandle*)(*(long*)h);
	}

	/// <summary>
	/// Same 8-byte read as GetOwnedCurveLoop; the owner still holds the store afterward and the
	/// result may be null.
	/// </summary>
	internal static unsafe std.StoreHandle* GetStoreHandle(crs.StoreOwner* h)
	{
			return (std.StoreHandle*)(*(long*)h);
	}

	/// <summary>
	/// Releases a handle that owns one CurveLoop; flags bit 0 says whether the 8-byte handle itself
	/// was heap-allocated and must be deleted too.
	/// </summary>
	internal static unsafe void* DestroyCurveLoopHandle(CurveLoopHandle* h, uint flags)
	{
			// The handle's only content is the owned CurveLoop pointer in its first 8 bytes.
			CurveLoop* n = (CurveLoop*)(*(long*)h);
			// A handle that owns nothing is skipped here, so destroying an empty handle is
			// allowed.
			if (n != null)
			{
				// The destructor runs before the memory is released; swapping these two would run
				// cleanup on freed memory.
				DestructCurveLoop(n);
				FreeCurveLoop(n);
			}
			*(long*)h = 0L;
			// Example: flags 1 releases the CurveLoop and then deletes the handle; flags 0
			// releases the CurveLoop and zeroes the slot but leaves the handle's storage to its
			// owner.
			if (unchecked((flags & 1u) != 0))
			{
				delete(h, 8uL);
			}
		// The same address comes back even when it was just deleted, so callers that passed bit 0
		// must not dereference the result.
		return h;
	}

	/// <summary>
	/// Same owned-pointer teardown as DestroyCurveLoopHandle, but for a Pick held in a
	/// NativeBlock121 handle, using DestructPick and FreePick.
	/// </summary>
	internal static unsafe void* DestroyPickHandle(NativeBlock121* h, uint flags)
	{
			Pick* n = (Pick*)(*(long*)h);
			if (n != null)
			{
				DestructPick(n);
				FreePick(n);
			}
			*(long*)h = 0L;
			if (unchecked((flags & 1u) != 0))
			{
				delete(h, 8uL);
			}
		return h;
	}

	/// <summary>
	/// The holder is destructed in place rather than through an inner pointer; with bit 0 set, its
	/// 48 bytes are deleted as well.
	/// </summary>
	internal static unsafe void* DestroyRepHolder(GRepHolder* h, uint flags)
	{
			DestructRepHolder(h);
			if (unchecked((flags & 1u) != 0))
			{
				delete(h, 48uL);
			}
		return h;
	}
	
	/// <summary>
	/// The vertex pointee is released with a sized delete of 32 bytes rather than a dedicated free
	/// function; the handle slot is zeroed either way.
	/// </summary>
	internal static unsafe void* DestroySlabVertexHandle(SlabShapeVertexHandle* h, uint flags)
	{
		SlabShapeVertex* n = (SlabShapeVertex*)(*(long*)h);
		if (n != null)
		{
		    DestructSlabShapeVertex(n);
		    delete(n, 32uL);
		}
		*(long*)h = 0L;
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Mirrors DestroySlabVertexHandle for creases: destruct, delete 32 bytes, zero the slot, and
	/// delete the 8-byte handle only on flags bit 0.
	/// </summary>
	internal static unsafe void* DestroySlabCreaseHandle(SlabCreaseHandle* h, uint flags)
	{
		SlabShapeCrease* n = (SlabShapeCrease*)(*(long*)h);
		if (n != null)
		{
		    DestructSlabShapeCrease(n);
		    delete(n, 32uL);
		}
		*(long*)h = 0L;
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// All four ProxyLink destroyers cast their handle to ProxyLink and share DestructProxyLink;
	/// they differ only in the parameter type and all delete 8 bytes when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkA(ProxyLinkA* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DestroyProxyLinkA for the B handle type.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkB(ProxyLinkB* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DestroyProxyLinkA for the C handle type.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkC(ProxyLinkC* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DestroyProxyLinkA, taking a NativeThermalWeakHandle that is treated as a ProxyLink.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkD(NativeThermalWeakHandle* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if (unchecked((flags & 1u) != 0))
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Destructs the link in place and never frees the handle, which matches a Destroy call with
	/// flags 0, minus the returned pointer.
	/// </summary>
	internal static unsafe void ReleaseProxyLinkA(ProxyLinkA* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseProxyLinkB(ProxyLinkB* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseProxyLinkC(ProxyLinkC* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseProxyLinkD(NativeThermalWeakHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Behaves like DestroySlabCreaseHandle with flags 0: the pointee is released and the slot
	/// zeroed, while the handle's own 8 bytes stay allocated.
	/// </summary>
	internal static unsafe void ReleaseSlabCrease(SlabCreaseHandle* h)
	{
		SlabShapeCrease* n = (SlabShapeCrease*)(*(long*)h);
		if (n != null)
		{
		    DestructSlabShapeCrease(n);
		    delete(n, 32uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// The body is empty; nothing in the block is released.
	/// </summary>
	internal static unsafe void ReleaseNativeCao(crs.NativeCaoBlock* h)
	{
	}

	/// <summary>
	/// Zeroes only the first 8 bytes and returns the same pointer, like InitVectorA.
	/// </summary>
	internal static unsafe crs.NativeCaoBlock* ResetNativeCao(crs.NativeCaoBlock* h)
	{
		*(long*)h = 0L;
		return (crs.NativeCaoBlock*)h;
	}

	/// <summary>
	/// Does nothing for an empty vector whose data pointer is zero; otherwise it hands that pointer
	/// value to ReleaseVectorARange for both arguments, frees the block, and zeroes the slot so a
	/// repeated call does nothing.
	/// </summary>
	internal static unsafe void FreeVectorAStorage(crs.NativeVectorA* h)
	{
		ulong h2 = (ulong)(*(long*)h);
		ulong count = h2;
		if (h2 != 0)
		{
			ReleaseVectorARange((long)count, (long)count);
			FreeMemory((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// The body is empty; nothing in the block is released.
	/// </summary>
	internal static unsafe void ReleaseNativeCaq(crs.NativeCaqBlock* h)
	{
	}

	/// <summary>
	/// Zeroes only the first 8 bytes and returns the same pointer.
	/// </summary>
	internal static unsafe crs.NativeCaqBlock* ResetNativeCaq(crs.NativeCaqBlock* h)
	{
		*(long*)h = 0L;
		return (crs.NativeCaqBlock*)h;
	}

	/// <summary>
	/// Same sequence as FreeVectorAStorage for the B vector, using ReleaseVectorBRange.
	/// </summary>
	internal static unsafe void FreeVectorBStorage(crs.NativeVectorB* h)
	{
		ulong h2 = (ulong)(*(long*)h);
		ulong count = h2;
		if (h2 != 0)
		{
			ReleaseVectorBRange((long)count, (long)count);
			FreeMemory((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Same as DestroyCurveLoopHandle with flags 0: the CurveLoop is destructed and freed, the slot
	/// is zeroed, and the handle memory is kept.
	/// </summary>
	internal static unsafe void ReleaseCurveLoopHandle(CurveLoopHandle* h)
	{
		CurveLoop* n = (CurveLoop*)(*(long*)h);
		if (n != null)
		{
			DestructCurveLoop(n);
			FreeCurveLoop(n);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Destructs a CurveLoop in place; bit 0 requests freeing and bit 2 chooses how: flags 1 calls
	/// FreeCurveLoop, flags 5 deletes 40 bytes, and flags 4 only runs the destructor because bit 0
	/// is clear.
	/// </summary>
	internal static unsafe void* DestroyCurveLoop(CurveLoop* h, uint flags)
	{
		DestructCurveLoop(h);
		if (unchecked((flags & 1u) != 0))
		{
			if (unchecked((flags & 4u) == 0))
			{
				FreeCurveLoop(h);
			}
			else
			{
				delete(h, 40uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Copies count 8-byte elements, so 10 elements move 80 bytes; overlap is handled by memmove
	/// and the bool is never read.
	/// </summary>
	internal static unsafe void CopyPointerElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// The element count and allocator state are ignored; the whole block is released with
	/// FreeMemory.
	/// </summary>
	internal static unsafe void DeallocateAllocAElements(crs.AllocatorState* _Al, std.AllocatorBuffer* _Ptr, ulong _Count)
	{
		FreeMemory(_Ptr);
	}

	/// <summary>
	/// Same as DeallocateAllocAElements for the array allocator buffer; count and state are not
	/// read.
	/// </summary>
	internal static unsafe void DeallocateAllocBElements(crs.ArrayAllocatorState* _Al, std.ArrayAllocatorBuffer* _Ptr, ulong _Count)
	{
		FreeMemory(_Ptr);
	}

	/// <summary>
	/// Reinterprets the A vector header as array-allocator state without reading or changing
	/// memory.
	/// </summary>
	internal static unsafe crs.ArrayAllocatorState* AsAllocBPointer(crs.NativeVectorA* h)
	{
		return (crs.ArrayAllocatorState*)h;
	}

	/// <summary>
	/// Views the A vector's first field as a pointer to its array buffer pointer, the same slot
	/// InitVectorA zeroes.
	/// </summary>
	internal static unsafe std.ArrayAllocatorBuffer** AsElementPtrBHandle(crs.NativeVectorA* h)
	{
		return (std.ArrayAllocatorBuffer**)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasVectorAData(crs.NativeVectorA* h)
	{
		// True exactly when the first 8 bytes are non-zero; the U1 return attribute marshals the
		// result as a single byte.
		return ((*(long*)h == 0L) ? false : true) ? true : false;
	}

	/// <summary>
	/// Reinterprets the B vector header as allocator state without touching memory.
	/// </summary>
	internal static unsafe crs.AllocatorState* AsAllocAPointer(crs.NativeVectorB* h)
	{
		return (crs.AllocatorState*)h;
	}

	/// <summary>
	/// Views the B vector's first field as a pointer to its buffer pointer.
	/// </summary>
	internal static unsafe std.AllocatorBuffer** AsElementPtrAHandle(crs.NativeVectorB* h)
	{
		return (std.AllocatorBuffer**)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasVectorBData(crs.NativeVectorB* h)
	{
		return ((*(long*)h == 0L) ? false : true) ? true : false;
	}


	/// <summary>
	/// Gives the same result as AsElementPtrBHandle for the same input.
	/// </summary>
	internal static unsafe std.ArrayAllocatorBuffer** AsElementPtrBAlias(crs.NativeVectorA* h)
	{
		return (std.ArrayAllocatorBuffer**)h;
	}

	/// <summary>
	/// The size argument is ignored; only the pointer reaches FreeMemory.
	/// </summary>
	internal static unsafe void DeallocateAllocBRaw(crs.ArrayAllocatorState* h, void* p, ulong count)
	{
		FreeMemory(p);
	}

	/// <summary>
	/// Gives the same result as AsElementPtrAHandle for the same input.
	/// </summary>
	internal static unsafe std.AllocatorBuffer** AsElementPtrAAlias(crs.NativeVectorB* h)
	{
		return (std.AllocatorBuffer**)h;
	}

	/// <summary>
	/// The size argument is ignored; only the pointer reaches FreeMemory.
	/// </summary>
	internal static unsafe void DeallocateAllocARaw(crs.AllocatorState* h, void* p, ulong count)
	{
		FreeMemory(p);
	}

	/// <summary>
	/// A direct value copy; double has the same layout on both sides, so no helper is involved.
	/// </summary>
	internal static unsafe void ReadDouble(double* nativeObj, ref double managedObj)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// The conversion parameter is unused for plain scalars; the value is stored as is.
	/// </summary>
	internal static unsafe void WriteDouble(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// A direct 32-bit copy with no range change.
	/// </summary>
	internal static unsafe void ReadInt(int* nativeObj, ref int managedObj)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Stores the int directly, and the conversion parameter is not read.
	/// </summary>
	internal static unsafe void WriteInt(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Enums cross as their 32-bit integer value, so proxy value 2 is written as native value 2;
	/// nothing is range-checked, and an undefined proxy value is written unchanged.
	/// </summary>
	internal static unsafe void WriteStructuralWallUsage(ref StructuralWallUsageProxy managedObj, StructuralWallUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The managed bool is assigned directly to the native slot.
	/// </summary>
	internal static unsafe void WriteBool(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Reads the native enum's 32-bit value and casts it, so values with no named proxy member pass
	/// through unchanged.
	/// </summary>
	internal static unsafe void ReadStructuralWallUsage(StructuralWallUsage.Enum* nativeObj, ref StructuralWallUsageProxy managedObj)
	{
		managedObj = (StructuralWallUsageProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The native ElementId is copied by value into a new proxy, so later native changes do not
	/// affect the result.
	/// </summary>
	internal static unsafe void ReadElementId(ElementId* nativeObj, ref ElementIdProxy managedObj)
	{
		managedObj = new ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Delegates to ConvertDocumentToNative, which writes a document pointer into the native slot.
	/// </summary>
	internal static unsafe void WriteDocument(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertDocumentToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The default-valued tag is of the ownerarrref kind, unlike the plain arr tag the other list
	/// writers pass.
	/// </summary>
	internal static unsafe void WriteCurveLoopList(ref IList<CurveLoopProxy> managedObj, DocumentListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		var smartPtr = (_api_proxytype_tag_ownerarrref)default;
		CurveLoopListToNative(ref managedObj, nativeObj, convParam, smartPtr);
	}

	/// <summary>
	/// Conversion happens in ConvertElementIdToNative, which receives the conversion parameter.
	/// </summary>
	internal static unsafe void WriteElementId(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertElementIdToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The native side receives a pointer to a line, filled by ConvertLineToNative.
	/// </summary>
	internal static unsafe void WriteLine(ref LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertLineToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadCeiling(Ceiling* nativeObj, ref CeilingProxy managedObj)
	{
		ConvertCeilingToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ReadThermalProperties(AnalyticalPropertiesCell* nativeObj, ref ThermalPropertiesProxy managedObj)
	{
		ConvertThermalPropertiesToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Only the stored pointer is tested; the nullValue argument is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullCompound(CompoundStructureHandle* x, void* nullValue)
	{
		return (IntPtr)(*(long*)x) == IntPtr.Zero;
	}

	/// <summary>
	/// The native side receives a pointer to a layer, filled by ConvertCompoundLayerToNative.
	/// </summary>
	internal static unsafe void WriteCompoundLayer(ref CompoundStructureLayerProxy managedObj, CompoundStructureLayer** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertCompoundLayerToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Written as a raw 32-bit integer, like the other enum writers.
	/// </summary>
	internal static unsafe void WriteMaterialFunction(ref MaterialFunctionAssignmentProxy managedObj, MaterialFunctionAssignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ReadMaterialFunction(MaterialFunctionAssignment.Enum* nativeObj, ref MaterialFunctionAssignmentProxy managedObj)
	{
		managedObj = (MaterialFunctionAssignmentProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Cast from the raw 32-bit value with no range check.
	/// </summary>
	internal static unsafe void ReadDeckEmbeddingType(StructDeckEmbeddingType.Enum* nativeObj, ref StructDeckEmbeddingTypeProxy managedObj)
	{
		managedObj = (StructDeckEmbeddingTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDeckEmbeddingType(ref StructDeckEmbeddingTypeProxy managedObj, StructDeckEmbeddingType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reads the native bool as one byte and treats any non-zero value as true, so a stored 0x02
	/// still reads as true.
	/// </summary>
	internal static unsafe void ReadBool(bool* nativeObj, ref bool managedObj)
	{
		managedObj = ((*(byte*)nativeObj == 0) ? false : true);
	}

	internal static unsafe void ReadEndCapCondition(EndCapCondition.Enum* nativeObj, ref EndCapConditionProxy managedObj)
	{
		managedObj = (EndCapConditionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteEndCapCondition(ref EndCapConditionProxy managedObj, EndCapCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ReadOpeningWrappingCondition(OpeningWrappingCondition.Enum* nativeObj, ref OpeningWrappingConditionProxy managedObj)
	{
		managedObj = (OpeningWrappingConditionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteOpeningWrappingCondition(ref OpeningWrappingConditionProxy managedObj, OpeningWrappingCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The arr tag marks a plain array container; conversion is done by CompoundLayerListToManaged.
	/// </summary>
	internal static unsafe void ReadCompoundLayerList(CompoundLayerListHandle* nativeObj, ref IList<CompoundStructureLayerProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		CompoundLayerListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void WriteCompoundStructure(ref CompoundStructureProxy managedObj, CompoundStructure** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertCompoundStructureToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteControlledDocAccess(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertDocumentToControlledAccess(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The map tag is passed to CompoundErrorMapToManaged, which fills a dictionary keyed by int.
	/// </summary>
	internal static unsafe void ReadCompoundErrorMap(crs.CompoundErrorMapHandle* nativeObj, ref IDictionary<int, CompoundStructureErrorProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_map)default;
		CompoundErrorMapToManaged(nativeObj, ref managedObj, smartPtr);
	}

	/// <summary>
	/// Uses the same map tag as ReadCompoundErrorMap, this time for an int-to-int dictionary.
	/// </summary>
	internal static unsafe void ReadIntMap(crs.AomHandle* nativeObj, ref IDictionary<int, int> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_map)default;
		IntMapToManaged(nativeObj, ref managedObj, smartPtr);
	}

	/// <summary>
	/// The owner tag marks a handle that owns its structure; conversion is done by
	/// CompoundStructureToManaged.
	/// </summary>
	internal static unsafe void ReadCompoundStructure(CompoundStructureHandle* nativeObj, ref CompoundStructureProxy managedObj)
	{
		var smartPtr = (_api_proxytype_tag_owner)default;
		CompoundStructureToManaged(nativeObj, ref managedObj, smartPtr);
	}

	/// <summary>
	/// Mirrors ReadCompoundLayerList in the native direction with the same arr tag.
	/// </summary>
	internal static unsafe void WriteCompoundLayerList(ref IList<CompoundStructureLayerProxy> managedObj, CompoundLayerListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		CompoundLayerListToNative(ref managedObj, nativeObj, convParam, smartPtr);
	}

	internal static unsafe void WriteShellLayerType(ref ShellLayerTypeProxy managedObj, ShellLayerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Fills an int list through IntListToManaged with the arr tag.
	/// </summary>
	internal static unsafe void ReadIntList(IntListHandle* nativeObj, ref IList<int> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		IntListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadGridSegmentOrientation(RectangularGridSegmentOrientation.Enum* nativeObj, ref RectangularGridSegmentOrientationProxy managedObj)
	{
		managedObj = (RectangularGridSegmentOrientationProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Conversion happens in ConvertUvToNative, which receives the conversion parameter.
	/// </summary>
	internal static unsafe void WriteUV(ref UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertUvToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteGridSegmentOrientation(ref RectangularGridSegmentOrientationProxy managedObj, RectangularGridSegmentOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Mirrors ReadIntList in the native direction with the same arr tag.
	/// </summary>
	internal static unsafe void WriteIntList(ref IList<int> managedObj, IntListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		IntListToNative(ref managedObj, nativeObj, convParam, smartPtr);
	}

	internal static unsafe void WriteWallSweepType(ref WallSweepTypeProxy managedObj, WallSweepType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Fills a wall-sweep list through WallSweepListToManaged with the arr tag.
	/// </summary>
	internal static unsafe void ReadWallSweepList(WallSweepListHandle* nativeObj, ref IList<WallSweepInfoProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		WallSweepListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void WriteWallSweepInfo(ref WallSweepInfoProxy managedObj, WallSweepInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertWallSweepInfoToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteWallLocationLine(ref WallLocationLineProxy managedObj, WallLocationLine.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ReadContourSettingItem(ContourSettingItem* nativeObj, ref ContourSettingItemProxy managedObj)
	{
		ConvertContourSettingItemToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteContourSettingItem(ref ContourSettingItemProxy managedObj, ContourSettingItem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertContourSettingItemToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Fills a contour-setting list through ContourSettingListToManaged with the arr tag.
	/// </summary>
	internal static unsafe void ReadContourSettingList(ContourListHandle* nativeObj, ref IList<ContourSettingItemProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		ContourSettingListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadContourSettingItemType(ContourSettingItemType.Enum* nativeObj, ref ContourSettingItemTypeProxy managedObj)
	{
		managedObj = (ContourSettingItemTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ReadSpacingRuleLayout(SpacingRuleLayout.Enum* nativeObj, ref SpacingRuleLayoutProxy managedObj)
	{
		managedObj = (SpacingRuleLayoutProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteSpacingRuleLayout(ref SpacingRuleLayoutProxy managedObj, SpacingRuleLayout.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ReadDividedPathMeasurementType(DividedPathMeasurementType.Enum* nativeObj, ref DividedPathMeasurementTypeProxy managedObj)
	{
		managedObj = (DividedPathMeasurementTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDividedPathMeasurementType(ref DividedPathMeasurementTypeProxy managedObj, DividedPathMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Conversion happens in ConvertDefaultDivideSettingsToManaged.
	/// </summary>
	internal static unsafe void ReadDefaultDivideSettings(DefaultDivideSettings* nativeObj, ref DefaultDivideSettingsProxy managedObj)
	{
		ConvertDefaultDivideSettingsToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteUVGridlineType(ref UVGridlineTypeProxy managedObj, UVGridlineType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same pointer-slot test as IsNullCompound; nullValue is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullPick(NativeBlock121* x, void* nullValue)
	{
		return (IntPtr)(*(long*)x) == IntPtr.Zero;
	}

	/// <summary>
	/// Goes through ConvertReferenceToConstPick, while WriteReferenceHandle uses
	/// ConvertReferenceToPick for the same Pick** destination.
	/// </summary>
	internal static unsafe void WriteReference(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertReferenceToConstPick(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadDividedSurface(DividedSurface* nativeObj, ref DividedSurfaceProxy managedObj)
	{
		ConvertDividedSurfaceToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads with the ownerarr tag, while WriteReferenceList writes with the plain arr tag.
	/// </summary>
	internal static unsafe void ReadReferenceList(ReferenceListHandle* nativeObj, ref IList<ReferenceProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_ownerarr)default;
		ReferenceListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	/// <summary>
	/// The set tag selects the ElementIdSetToManaged path, and the result is exposed as an
	/// ICollection.
	/// </summary>
	internal static unsafe void ReadElementIdSet(crs_impl.ElementIdSetHandle* nativeObj, ref ICollection<ElementIdProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_set)default;
		ElementIdSetToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void WriteReferenceList(ref IList<ReferenceProxy> managedObj, NativeValueHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		ReferenceListToNative(ref managedObj, nativeObj, convParam, smartPtr);
	}

	internal static unsafe void ReadFaceToposolid(FaceToposolid* nativeObj, ref FaceToposolidProxy managedObj)
	{
		ConvertFaceToposolidToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Converts through ConvertReferenceToPick rather than the const variant used by
	/// WriteReference.
	/// </summary>
	internal static unsafe void WriteReferenceHandle(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertReferenceToPick(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadFaceWall(FaceWall* nativeObj, ref FaceWallProxy managedObj)
	{
		ConvertFaceWallToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ReadFloorType(FloorAttributes* nativeObj, ref FloorTypeProxy managedObj)
	{
		ConvertFloorTypeToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteFloorType(ref FloorTypeProxy managedObj, FloorAttributes** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertFloorTypeToAttributes(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadFloor(Floor* nativeObj, ref FloorProxy managedObj)
	{
		ConvertFloorToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills an ElementId list through ElementIdListToManaged with the arr tag.
	/// </summary>
	internal static unsafe void ReadElementIdList(ElementIdListHandle* nativeObj, ref IList<ElementIdProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		ElementIdListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void WriteHostObject(ref HostObjectProxy managedObj, HostObj** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertHostObjectToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A null native pointer yields a null proxy; otherwise the proxy wraps the native pointer
	/// directly, passing false, instead of converting through a helper.
	/// </summary>
	internal static unsafe void ReadWallPostProcessingData(WallPlacementPostProcessingServiceData* nativeObj, ref WallPlacementPostProcessingServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new WallPlacementPostProcessingServiceDataProxy(nativeObj, false);
		}
	}

	internal static unsafe void WriteString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertStringToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadWallType(WallType* nativeObj, ref WallTypeProxy managedObj)
	{
		ConvertWallTypeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The Guid is passed by ref to ConvertGuidToNative, which writes the native GUID value.
	/// </summary>
	internal static unsafe void WriteGuid(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertGuidToNative(ref managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteExternalServiceId(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteWallPostProcessingData(ref WallPlacementPostProcessingServiceDataProxy managedObj, WallPlacementPostProcessingServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertWallPlacementDataToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteWallType(ref WallTypeProxy managedObj, WallType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertWallTypeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ReadElevationMarker(InteriorElev* nativeObj, ref ElevationMarkerProxy managedObj)
	{
		ConvertElevationMarkerToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ReadViewSection(DBViewSection* nativeObj, ref ViewSectionProxy managedObj)
	{
		ConvertViewSectionToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ReadIntersectionType(IntersectionType.Enum* nativeObj, ref IntersectionTypeProxy managedObj)
	{
		managedObj = (IntersectionTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteSlabShapeEditor(ref SlabShapeEditorProxy managedObj, SlabShapeEditorNative** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertSlabShapeEditorToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same null handling as ReadWallPostProcessingData: a null pointer gives null, otherwise the
	/// proxy wraps the pointer with false.
	/// </summary>
	internal static unsafe void ReadSlabShapeEditor(SlabShapeEditorNative* nativeObj, ref SlabShapeEditorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new SlabShapeEditorProxy(nativeObj, false);
		}
	}

	internal static unsafe void ReadSlabShapeCreaseType(SlabShapeCreaseType.Enum* nativeObj, ref SlabShapeCreaseTypeProxy managedObj)
	{
		managedObj = (SlabShapeCreaseTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Tests whether the crease handle's stored pointer is zero, the state ReleaseSlabCrease leaves
	/// behind; nullValue is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullSlabCrease(SlabCreaseHandle* x, void* nullValue)
	{
		return (IntPtr)(*(long*)x) == IntPtr.Zero;
	}

	/// <summary>
	/// Tests the vertex handle's pointer slot, which DestroySlabVertexHandle zeroes; nullValue is
	/// ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullSlabVertex(SlabShapeVertexHandle* x, void* nullValue)
	{
		return (IntPtr)(*(long*)x) == IntPtr.Zero;
	}

	internal static unsafe void WriteSlabShapeVertex(ref SlabShapeVertexProxy managedObj, SlabShapeVertex** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertSlabShapeVertexToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Converts an XYZ list through XyzListToNative with the arr tag.
	/// </summary>
	internal static unsafe void WriteXyzList(ref IList<XYZProxy> managedObj, WfHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		XyzListToNative(ref managedObj, nativeObj, convParam, smartPtr);
	}

	/// <summary>
	/// Vertex and crease lists use the ownerarr tag, while a single vertex uses the owner tag.
	/// </summary>
	internal static unsafe void ReadSlabShapeVertexList(SlabVertexListHandle* nativeObj, ref IList<SlabShapeVertexProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_ownerarr)default;
		SlabVertexListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadSlabShapeVertex(SlabShapeVertexHandle* nativeObj, ref SlabShapeVertexProxy managedObj)
	{
		var smartPtr = (_api_proxytype_tag_owner)default;
		SlabShapeVertexToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadSlabShapeCreaseList(SlabCreaseListHandle* nativeObj, ref IList<SlabShapeCreaseProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_ownerarr)default;
		SlabCreaseListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadSlabShapeVertexType(SlabShapeVertexType.Enum* nativeObj, ref SlabShapeVertexTypeProxy managedObj)
	{
		managedObj = (SlabShapeVertexTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Cast from the raw 32-bit value with no range check.
	/// </summary>
	internal static unsafe void ReadCutFailureReason(CutFailureReason.Enum* nativeObj, ref CutFailureReasonProxy managedObj)
	{
		managedObj = (CutFailureReasonProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ReadToposolid(Toposolid* nativeObj, ref ToposolidProxy managedObj)
	{
		ConvertToposolidToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills the list through IntersectingElementListToManaged with the arr tag.
	/// </summary>
	internal static unsafe void ReadIntersectingElementList(IntersectingListHandle* nativeObj, ref IList<IntersectingElementDataProxy> managedObj)
	{
		var smartPtr = (_api_proxytype_tag_arr)default;
		IntersectingElementListToManaged(nativeObj, ref managedObj, smartPtr);
	}

	internal static unsafe void ReadContourSetting(ContourSettingCellBase* nativeObj, ref ContourSettingProxy managedObj)
	{
		ConvertContourSettingToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteContourSetting(ref ContourSettingProxy managedObj, ContourSettingCellBase** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertContourSettingToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same raw 32-bit cast as the other enum readers.
	/// </summary>
	internal static unsafe void ReadWallCrossSection(WallCrossSection.Enum* nativeObj, ref WallCrossSectionProxy managedObj)
	{
		managedObj = (WallCrossSectionProxy)(*(int*)nativeObj);
	}
}
