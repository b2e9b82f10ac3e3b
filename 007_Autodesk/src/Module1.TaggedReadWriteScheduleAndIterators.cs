/*
 * Bridges managed Revit proxy values and native schedule, view and data objects at the pointer
 * level. Enum pairs move an enum between proxy and native form by reading or writing four bytes as
 * an int. Class pairs hand off to converter routines: the native-to-managed ones take the native
 * object, and the managed-to-native ones take a pointer slot plus a conversion parameter. Iterator
 * triples treat a native iterator as one 64-bit address: an equality call compares the addresses,
 * an advance adds a fixed byte stride, and a current call returns the address as a typed element
 * pointer. Load and Copy helpers seed such an iterator from a container's first eight bytes, and
 * the remaining helpers release shared buffers, allocate or free blocks, or recast pointers
 * without moving them.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

internal sealed partial class Module1
{
	/// <summary>
	/// Stores the proxy's integer value into the first four bytes of the native enum slot, so the
	/// native enum must occupy at least four bytes; there is no range check, so any proxy value is
	/// written as it is.
	/// </summary>
	internal unsafe static void WriteScheduleHeadingOrientation(ref ScheduleHeadingOrientationProxy managedObj, ScheduleHeadingOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reads four bytes from the native slot as an int and casts them to the proxy type; a native
	/// value with no named proxy member still arrives in managedObj unchanged.
	/// </summary>
	internal unsafe static void ReadScheduleFieldMultipleValuesDisplayType(ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ref ScheduleFieldMultipleValuesDisplayTypeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ScheduleFieldMultipleValuesDisplayTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes managedObj as an int over the native slot; for example, a proxy whose underlying
	/// value is 2 leaves the native slot holding the int 2.
	/// </summary>
	internal unsafe static void WriteScheduleFieldMultipleValuesDisplayType(ref ScheduleFieldMultipleValuesDisplayTypeProxy managedObj, ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Runs native to managed despite the Write prefix: ConvertTableCellStyleToManaged converts the
	/// native style at nativeObj into managedObj and does all of the work.
	/// </summary>
	internal unsafe static void WriteTableCellStyleRef(TableCellStyle* nativeObj, ref TableCellStyleProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertTableCellStyleToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Runs managed to native: the proxy and convParam go to ManagedToNativeTableCellStyle along
	/// with nativeObj, which is the address of a native pointer slot rather than the object itself.
	/// </summary>
	internal unsafe static void WriteTableCellStylePointer(ref TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		ManagedToNativeTableCellStyle(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Converts a native schedulable field to managed form; because managedObj is passed by ref,
	/// the converter can fill the caller's proxy or replace it.
	/// </summary>
	internal unsafe static void WriteSchedulableFieldRef(SchedulableField* nativeObj, ref SchedulableFieldProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertSchedulableFieldToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Enum writer for filter types; like every enum writer here, it writes through int* and not
	/// through the declared enum pointer type.
	/// </summary>
	internal unsafe static void WriteScheduleFilterType(ref ScheduleFilterTypeProxy managedObj, ScheduleFilterType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reverse of WriteScheduleFilterType; a value written and then read back by this pair
	/// round-trips exactly, because both sides use the same four-byte int view.
	/// </summary>
	internal unsafe static void ReadScheduleFilterType(ScheduleFilterType.Enum* nativeObj, ref ScheduleFilterTypeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ScheduleFilterTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The cast does no name lookup, so the proxy's numeric values must match the native rotation
	/// values one for one.
	/// </summary>
	internal unsafe static void ReadViewportRotation(ViewportRotation.Enum* nativeObj, ref ViewportRotationProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ViewportRotationProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Counterpart of ReadViewportRotation, with the same four-byte layout.
	/// </summary>
	internal unsafe static void WriteViewportRotation(ref ViewportRotationProxy managedObj, ViewportRotation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The native ScheduleInstance is converted into a ScheduleSheetInstanceProxy, so here the
	/// native and managed type names differ.
	/// </summary>
	internal unsafe static void WriteScheduleSheetInstanceRef(ScheduleInstance* nativeObj, ref ScheduleSheetInstanceProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertScheduleSheetInstanceToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Managed-to-native for a schedulable field, the reverse direction of
	/// WriteSchedulableFieldRef.
	/// </summary>
	internal unsafe static void WriteSchedulableFieldPointer(ref SchedulableFieldProxy managedObj, SchedulableField** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		ManagedToNativeSchedulableField(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Sort/group fields go to native form through MarshalScheduleSortGroupFieldToNative;
	/// WriteScheduleSortGroupFieldRef below handles the reverse direction.
	/// </summary>
	internal unsafe static void WriteScheduleSortGroupFieldPointer(ref ScheduleSortGroupFieldProxy managedObj, ScheduleSortGroupField** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		MarshalScheduleSortGroupFieldToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteScheduleSortGroupFieldRef(ScheduleSortGroupField* nativeObj, ref ScheduleSortGroupFieldProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertScheduleSortGroupFieldToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// nativeObj is the address of a native pointer here, while the Ref variant below takes the
	/// native object itself.
	/// </summary>
	internal unsafe static void WriteScheduleFilterPointer(ref ScheduleFilterProxy managedObj, ScheduleFilter** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		ManagedToNativeScheduleFilter(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteScheduleFilterRef(ScheduleFilter* nativeObj, ref ScheduleFilterProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertScheduleFilterToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Converts the sort order proxy to native form with the same int reinterpretation as the other
	/// enum writers.
	/// </summary>
	internal unsafe static void WriteScheduleSortOrder(ref ScheduleSortOrderProxy managedObj, ScheduleSortOrder.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadScheduleSortOrder(ScheduleSortOrder.Enum* nativeObj, ref ScheduleSortOrderProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ScheduleSortOrderProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Converts a native sheet collection into its managed proxy.
	/// </summary>
	internal unsafe static void WriteSheetCollectionRef(SheetCollection* nativeObj, ref SheetCollectionProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertSheetCollectionToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Converts a native sketch plane into its managed proxy.
	/// </summary>
	internal unsafe static void WriteSketchPlaneRef(SketchPlane* nativeObj, ref SketchPlaneProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertSketchPlaneToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The proxy type comes from the Lighting namespace; as in the other pointer writers, the
	/// native distribution is reached through a pointer slot.
	/// </summary>
	internal unsafe static void WriteSphericalLightDistributionPointer(ref Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		ManagedToNativeSphericalLightDistribution(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Pairs the native SpotElevationStyle with SpotDimensionTypeProxy; the pointer writer below
	/// uses the same pairing, so both directions agree on the managed type.
	/// </summary>
	internal unsafe static void WriteSpotElevationStyleRef(SpotElevationStyle* nativeObj, ref SpotDimensionTypeProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertSpotElevationStyleToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteSpotElevationStylePointer(ref SpotDimensionTypeProxy managedObj, SpotElevationStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		MarshalSpotElevationStyleToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Maps the native SpotElevation to SpotDimensionProxy.
	/// </summary>
	internal unsafe static void WriteSpotElevationRef(SpotElevation* nativeObj, ref SpotDimensionProxy managedObj, _api_proxytype_tag_refclass _)
	{
		ConvertSpotElevationToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteSpotLightDistributionPointer(ref Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		ManagedToNativeSpotLightDistribution(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Export text qualifier values pass through unchanged as ints.
	/// </summary>
	internal unsafe static void ReadExportTextQualifier(ExportTextQualifier.Enum* nativeObj, ref ExportTextQualifierProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ExportTextQualifierProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteExportTextQualifier(ref ExportTextQualifierProxy managedObj, ExportTextQualifier.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reading and writing the column header setting uses the same int layout as the other enum
	/// pairs.
	/// </summary>
	internal unsafe static void ReadExportColumnHeaders(ExportColumnHeaders.Enum* nativeObj, ref ExportColumnHeadersProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ExportColumnHeadersProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteExportColumnHeaders(ref ExportColumnHeadersProxy managedObj, ExportColumnHeaders.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum _)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Returns its argument unchanged; nothing is read or written through the pointer, so a null
	/// pointer passes straight through.
	/// </summary>
	internal unsafe static bool* IdentityBoolPointer(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the record pointer unchanged.
	/// </summary>
	internal unsafe static Native.Record047* IdentityCrsAciPointer(Native.Record047* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the handle pointer unchanged.
	/// </summary>
	internal unsafe static std.NativeMoveHandle* IdentityStdRuPointer(std.NativeMoveHandle* h)
	{
		return h;
	}

	internal unsafe static ElementId* IdentityElementIdPointer(ElementId* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Releases the shared buffer at p, passing that one address as both the base view and the
	/// control-block view.
	/// </summary>
	internal unsafe static void ReinterpretChzAsCne(Native.SharedBufferOwnerA* h, std.SharedBufferA* p)
	{
		ReleaseSharedBufferA((std.SharedBufferBaseA*)p, (SharedBufferControlA*)p);
	}

	/// <summary>
	/// Same release as ReinterpretChzAsCne, but through the B-family buffer types.
	/// </summary>
	internal unsafe static void ReinterpretChwAsCng(Native.SharedBufferOwnerB* h, std.SharedBufferB* p)
	{
		ReleaseSharedBufferB((std.SharedBufferBaseB*)p, (SharedBufferControlB*)p);
	}

	/// <summary>
	/// Returns one of the two pointers, not a value. Both targets are read as 32-bit ints and
	/// compared unsigned. With *_Left = 3 and *_Right = 5, the test 5 &gt;= 3 holds and _Left is
	/// returned. With *_Left = 7 and *_Right = 2, the test fails and _Right is returned. On a tie,
	/// _Left is returned.
	/// </summary>
	internal unsafe static uint* MaxUintPointer(uint* _Left, uint* _Right)
	{
		uint* result;
		// The int-to-uint casts keep the bits, so 0xFFFFFFFF compares as 4294967295 rather than
		// -1.
		if ((uint)(*(int*)_Right) >= (uint)(*(int*)_Left))
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	/// <summary>
	/// Releases the buffer, then frees 16 bytes at h only when bit 0 of A_0 is set, and returns the
	/// same address either way: A_0 = 1 or 3 frees the memory, while A_0 = 0 or 2 leaves it
	/// allocated.
	/// </summary>
	internal unsafe static void* ReleaseChzBuffer(std.SharedBufferA* h, uint A_0)
	{
		ReleaseSharedBufferA((std.SharedBufferBaseA*)h, (SharedBufferControlA*)h);
		if ((A_0 & 1U) != 0u)
		{
			delete((void*)h, 16UL);
		}
		// When bit 0 was set, this address now refers to freed memory and must not be
		// dereferenced.
		return (void*)h;
	}

	/// <summary>
	/// B-family version of ReleaseChzBuffer, with the same bit-0 rule and the same 16-byte delete
	/// size.
	/// </summary>
	internal unsafe static void* ReleaseChwBuffer(std.SharedBufferB* h, uint A_0)
	{
		ReleaseSharedBufferB((std.SharedBufferBaseB*)h, (SharedBufferControlB*)h);
		if ((A_0 & 1U) != 0u)
		{
			delete((void*)h, 16UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Releases the buffer without freeing the holder's own memory, like ReleaseChzBuffer called
	/// with bit 0 clear.
	/// </summary>
	internal unsafe static void DestroyChz(std.SharedBufferA* h)
	{
		ReleaseSharedBufferA((std.SharedBufferBaseA*)h, (SharedBufferControlA*)h);
	}

	/// <summary>
	/// B-family release that leaves the holder's memory allocated.
	/// </summary>
	internal unsafe static void DestroyChw(std.SharedBufferB* h)
	{
		ReleaseSharedBufferB((std.SharedBufferBaseB*)h, (SharedBufferControlB*)h);
	}

	/// <summary>
	/// Freeing depends only on _Ptr: FreeBlock receives that address and nothing else.
	/// </summary>
	internal unsafe static void DeallocateAuyBuffer(Native.BlockAllocator* _Al, std.AllocatedBlock* _Ptr, ulong _Count)
	{
		FreeBlock((void*)_Ptr);
	}

	/// <summary>
	/// Forwards _Count unscaled to AllocateAlignedBlock, together with 16 and 0, and returns the
	/// result cast to the block type.
	/// </summary>
	internal unsafe static std.AllocatedBlock* AllocateAuyBuffer(Native.BlockAllocator* _Al, ulong _Count)
	{
		return (std.AllocatedBlock*)AllocateAlignedBlock(_Count, 16UL, 0L);
	}

	/// <summary>
	/// Returns the ElementId pointer unchanged.
	/// </summary>
	internal unsafe static ElementId* IdentityElementId(ElementId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Treats each iterator as its first eight bytes, a raw address, and compares only those; the
	/// result is marshalled as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsSchedulableField(StdLayouts.LayoutSlot22* h, StdLayouts.LayoutSlot22* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// Moves the stored address forward by 24 bytes per call and returns the same iterator, so
	/// calls can be chained; starting at 0x1000, two calls leave it at 0x1030.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot22* IteratorAdvanceSchedulableField(StdLayouts.LayoutSlot22* h)
	{
		*(long*)h += 24L;
		return h;
	}

	/// <summary>
	/// Returns the stored address as the element pointer, with no dereference and no end check, so
	/// the result is valid only while the iterator is before the end.
	/// </summary>
	internal unsafe static SchedulableField* IteratorCurrentSchedulableField(StdLayouts.LayoutSlot22* h)
	{
		return (SchedulableField*)(*(long*)h);
	}

	/// <summary>
	/// ScheduleFilter iterators compare the same way as the SchedulableField ones.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsScheduleFilter(StdLayouts.LayoutSlot24* h, StdLayouts.LayoutSlot24* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// The ScheduleFilter stride is 40 bytes, so three steps from base b reach b + 120.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot24* IteratorAdvanceScheduleFilter(StdLayouts.LayoutSlot24* h)
	{
		*(long*)h += 40L;
		return h;
	}

	internal unsafe static ScheduleFilter* IteratorCurrentScheduleFilter(StdLayouts.LayoutSlot24* h)
	{
		return (ScheduleFilter*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsScheduleSortGroupField(StdLayouts.LayoutSlot25* h, StdLayouts.LayoutSlot25* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// With a 12-byte stride, element k lies at base + 12k; for example, the fourth element (k = 3)
	/// is at base + 36.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot25* IteratorAdvanceScheduleSortGroupField(StdLayouts.LayoutSlot25* h)
	{
		*(long*)h += 12L;
		return h;
	}

	internal unsafe static ScheduleSortGroupField* IteratorCurrentScheduleSortGroupField(StdLayouts.LayoutSlot25* h)
	{
		return (ScheduleSortGroupField*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsScheduleFieldId(StdLayouts.LayoutSlot23* h, StdLayouts.LayoutSlot23* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// The 4-byte stride means ScheduleFieldId elements sit one int apart.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot23* IteratorAdvanceScheduleFieldId(StdLayouts.LayoutSlot23* h)
	{
		*(long*)h += 4L;
		return h;
	}

	internal unsafe static ScheduleFieldId* IteratorCurrentScheduleFieldId(StdLayouts.LayoutSlot23* h)
	{
		return (ScheduleFieldId*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsTableCellCombinedParameterData(StdLayouts.LayoutSlot26* h, StdLayouts.LayoutSlot26* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 64-byte stride per TableCellCombinedParameterData element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot26* IteratorAdvanceTableCellCombinedParameterData(StdLayouts.LayoutSlot26* h)
	{
		*(long*)h += 64L;
		return h;
	}

	internal unsafe static TableCellCombinedParameterData* IteratorCurrentTableCellCombinedParameterData(StdLayouts.LayoutSlot26* h)
	{
		return (TableCellCombinedParameterData*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsAString(StdLayouts.LayoutSlot01* h, StdLayouts.LayoutSlot01* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 8-byte stride per AString element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot01* IteratorAdvanceAString(StdLayouts.LayoutSlot01* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static AString* IteratorCurrentAString(StdLayouts.LayoutSlot01* h)
	{
		return (AString*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsBxe(StdLayouts.LayoutSlot19* h, StdLayouts.LayoutSlot19* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot19* IteratorAdvanceBxe(StdLayouts.LayoutSlot19* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static NativeBlock082* IteratorCurrentBxe(StdLayouts.LayoutSlot19* h)
	{
		return (NativeBlock082*)(*(long*)h);
	}

	/// <summary>
	/// Does no work and leaves the record untouched.
	/// </summary>
	internal unsafe static void DisposeCln(Native.Record040* h)
	{
	}

	internal unsafe static void DisposeClc(Native.Record046* h)
	{
	}

	/// <summary>
	/// Negates EqualsRecord056, so it returns true exactly when that comparison returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualClo(Native.Record056* h, Native.Record040* x)
	{
		return !EqualsRecord056(h, x);
	}

	internal unsafe static void DisposeClp(Native.Record043* h)
	{
	}

	internal unsafe static void DisposeClb(Native.Record050* h)
	{
	}

	/// <summary>
	/// Negates EqualsRecord063 in the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualClq(Native.Record063* h, Native.Record043* x)
	{
		return !EqualsRecord063(h, x);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsGuidValue(StdLayouts.LayoutSlot12* h, StdLayouts.LayoutSlot12* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 16-byte stride per GUIDvalue element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot12* IteratorAdvanceGuidValue(StdLayouts.LayoutSlot12* h)
	{
		*(long*)h += 16L;
		return h;
	}

	internal unsafe static GUIDvalue* IteratorCurrentGuidValue(StdLayouts.LayoutSlot12* h)
	{
		return (GUIDvalue*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsExternalDataManagerDataItem(StdLayouts.LayoutSlot09* h, StdLayouts.LayoutSlot09* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot09* IteratorAdvanceExternalDataManagerDataItem(StdLayouts.LayoutSlot09* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Each element is itself a pointer slot, so this returns a pointer to the stored pointer, not
	/// to the item; dereference it once to get the ExternalDataManagerDataItem address.
	/// </summary>
	internal unsafe static ExternalDataManagerDataItem** IteratorCurrentExternalDataManagerDataItem(StdLayouts.LayoutSlot09* h)
	{
		return (ExternalDataManagerDataItem**)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsLongValue(StdLayouts.LayoutSlot28* h, StdLayouts.LayoutSlot28* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot28* IteratorAdvanceLongValue(StdLayouts.LayoutSlot28* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static long* IteratorCurrentLongValue(StdLayouts.LayoutSlot28* h)
	{
		return (long*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsCustomFieldGraphics(StdLayouts.LayoutSlot03* h, StdLayouts.LayoutSlot03* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot03* IteratorAdvanceCustomFieldGraphics(StdLayouts.LayoutSlot03* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Returns the address of a slot that holds a CustomFieldGraphics pointer.
	/// </summary>
	internal unsafe static CustomFieldGraphics** IteratorCurrentCustomFieldGraphics(StdLayouts.LayoutSlot03* h)
	{
		return (CustomFieldGraphics**)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsCustomFieldValue(StdLayouts.LayoutSlot04* h, StdLayouts.LayoutSlot04* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot04* IteratorAdvanceCustomFieldValue(StdLayouts.LayoutSlot04* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Returns the address of a slot that holds a CustomFieldValue pointer.
	/// </summary>
	internal unsafe static CustomFieldValue** IteratorCurrentCustomFieldValue(StdLayouts.LayoutSlot04* h)
	{
		return (CustomFieldValue**)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsBva(StdLayouts.LayoutSlot15* h, StdLayouts.LayoutSlot15* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot15* IteratorAdvanceBva(StdLayouts.LayoutSlot15* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static CustomFieldOneRowDataHandle* IteratorCurrentBva(StdLayouts.LayoutSlot15* h)
	{
		return (CustomFieldOneRowDataHandle*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsBuf(StdLayouts.LayoutSlot14* h, StdLayouts.LayoutSlot14* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot14* IteratorAdvanceBuf(StdLayouts.LayoutSlot14* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static CurveLoopPointerSlot* IteratorCurrentBuf(StdLayouts.LayoutSlot14* h)
	{
		return (CurveLoopPointerSlot*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsExternalDataManagerCommand(StdLayouts.LayoutSlot08* h, StdLayouts.LayoutSlot08* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 48-byte stride per ExternalDataManagerCommand element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot08* IteratorAdvanceExternalDataManagerCommand(StdLayouts.LayoutSlot08* h)
	{
		*(long*)h += 48L;
		return h;
	}

	internal unsafe static ExternalDataManagerCommand* IteratorCurrentExternalDataManagerCommand(StdLayouts.LayoutSlot08* h)
	{
		return (ExternalDataManagerCommand*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsExternalDataManagerServer(StdLayouts.LayoutSlot13* h, StdLayouts.LayoutSlot13* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot13* IteratorAdvanceExternalDataManagerServer(StdLayouts.LayoutSlot13* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Returns the address of a slot that holds an interface pointer.
	/// </summary>
	internal unsafe static IExternalDataManagerServer** IteratorCurrentExternalDataManagerServer(StdLayouts.LayoutSlot13* h)
	{
		return (IExternalDataManagerServer**)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsDimensionEqualityLabelFormatting(StdLayouts.LayoutSlot05* h, StdLayouts.LayoutSlot05* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// An 80-byte stride, the largest of all the iterators here.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot05* IteratorAdvanceDimensionEqualityLabelFormatting(StdLayouts.LayoutSlot05* h)
	{
		*(long*)h += 80L;
		return h;
	}

	internal unsafe static DimensionEqualityLabelFormatting* IteratorCurrentDimensionEqualityLabelFormatting(StdLayouts.LayoutSlot05* h)
	{
		return (DimensionEqualityLabelFormatting*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsGq(StdLayouts.LayoutSlot16* h, StdLayouts.LayoutSlot16* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot16* IteratorAdvanceGq(StdLayouts.LayoutSlot16* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static CurveHandle* IteratorCurrentGq(StdLayouts.LayoutSlot16* h)
	{
		return (CurveHandle*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsPlanViewRangeError(StdLayouts.LayoutSlot30* h, StdLayouts.LayoutSlot30* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// The 4-byte stride walks packed native enum values, the same four-byte width that the enum
	/// readers above assume.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot30* IteratorAdvancePlanViewRangeError(StdLayouts.LayoutSlot30* h)
	{
		*(long*)h += 4L;
		return h;
	}

	internal unsafe static PlanViewRangeError.Enum* IteratorCurrentPlanViewRangeError(StdLayouts.LayoutSlot30* h)
	{
		return (PlanViewRangeError.Enum*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsHa(StdLayouts.LayoutSlot18* h, StdLayouts.LayoutSlot18* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot18* IteratorAdvanceHa(StdLayouts.LayoutSlot18* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static NativeBlock015* IteratorCurrentHa(StdLayouts.LayoutSlot18* h)
	{
		return (NativeBlock015*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsBus(StdLayouts.LayoutSlot21* h, StdLayouts.LayoutSlot21* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot21* IteratorAdvanceBus(StdLayouts.LayoutSlot21* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static NativeHandleBus* IteratorCurrentBus(StdLayouts.LayoutSlot21* h)
	{
		return (NativeHandleBus*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsForgeTypeId(StdLayouts.LayoutSlot11* h, StdLayouts.LayoutSlot11* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot11* IteratorAdvanceForgeTypeId(StdLayouts.LayoutSlot11* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static ForgeTypeId* IteratorCurrentForgeTypeId(StdLayouts.LayoutSlot11* h)
	{
		return (ForgeTypeId*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsCurveElem(StdLayouts.LayoutSlot02* h, StdLayouts.LayoutSlot02* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot02* IteratorAdvanceCurveElem(StdLayouts.LayoutSlot02* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Returns the address of a slot that holds a CurveElem pointer.
	/// </summary>
	internal unsafe static CurveElem** IteratorCurrentCurveElem(StdLayouts.LayoutSlot02* h)
	{
		return (CurveElem**)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsElementId(StdLayouts.LayoutSlot07* h, StdLayouts.LayoutSlot07* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 8-byte stride per ElementId element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot07* IteratorAdvanceElementId(StdLayouts.LayoutSlot07* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static ElementId* IteratorCurrentElementId(StdLayouts.LayoutSlot07* h)
	{
		return (ElementId*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsOy(StdLayouts.LayoutSlot20* h, StdLayouts.LayoutSlot20* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot20* IteratorAdvanceOy(StdLayouts.LayoutSlot20* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static NativeBlock124* IteratorCurrentOy(StdLayouts.LayoutSlot20* h)
	{
		return (NativeBlock124*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsDoubleValue(StdLayouts.LayoutSlot29* h, StdLayouts.LayoutSlot29* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// An 8-byte stride equals sizeof(double), so this walks a packed double array.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot29* IteratorAdvanceDoubleValue(StdLayouts.LayoutSlot29* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static double* IteratorCurrentDoubleValue(StdLayouts.LayoutSlot29* h)
	{
		return (double*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsFolderItemInfo(StdLayouts.LayoutSlot10* h, StdLayouts.LayoutSlot10* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	internal unsafe static StdLayouts.LayoutSlot10* IteratorAdvanceFolderItemInfo(StdLayouts.LayoutSlot10* h)
	{
		*(long*)h += 16L;
		return h;
	}

	internal unsafe static FolderItemInfo* IteratorCurrentFolderItemInfo(StdLayouts.LayoutSlot10* h)
	{
		return (FolderItemInfo*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEqualsXyzValue(StdLayouts.LayoutSlot27* h, StdLayouts.LayoutSlot27* _Right)
	{
		return (*(long*)h != *(long*)_Right) ? true : false;
	}

	/// <summary>
	/// 24-byte stride per XYZ element.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot27* IteratorAdvanceXyzValue(StdLayouts.LayoutSlot27* h)
	{
		*(long*)h += 24L;
		return h;
	}

	internal unsafe static XYZUtils.XYZ* IteratorCurrentXyzValue(StdLayouts.LayoutSlot27* h)
	{
		return (XYZUtils.XYZ*)(*(long*)h);
	}

	/// <summary>
	/// Reinterprets the handle as an allocator at the same address, with no offset applied.
	/// </summary>
	internal unsafe static Native.BlockAllocator* CastAuxToAve(Native.NativeAuxHandle* h)
	{
		return (Native.BlockAllocator*)h;
	}

	/// <summary>
	/// Returns true when the handle's first eight bytes are non-zero, that is, when it holds a
	/// non-null address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAuxNonNull(Native.NativeAuxHandle* h)
	{
		return *(long*)h != 0L;
	}

	/// <summary>
	/// Both of these casts return the pair's own address, so the first view and the second view
	/// start at the same byte.
	/// </summary>
	internal unsafe static std.CompressedPairFirst* CastAvgToAvf(std.CompressedPair* h)
	{
		return (std.CompressedPairFirst*)h;
	}

	internal unsafe static CompressedPairSecond* CastAvgToAvh(std.CompressedPair* h)
	{
		return (CompressedPairSecond*)h;
	}

	/// <summary>
	/// Negates EqualsRecord058.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualAek(Native.Record058* h, Native.Record041* x)
	{
		return !EqualsRecord058(h, x);
	}

	/// <summary>
	/// Seeds an iterator from the container's first eight bytes after passing them through
	/// UnwrapAddress, then returns n so the result can be used directly.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot19* LoadCldFromBzk(NativeBlock33* h, StdLayouts.LayoutSlot19* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	/// <summary>
	/// Copies the eight bytes verbatim, without the UnwrapAddress step that LoadCldFromBzk applies.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot19* CopyCldFromBzk(NativeBlock33* h, StdLayouts.LayoutSlot19* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Releases the holder's shared buffer, using the holder's own address for both the base view
	/// and the control-block view.
	/// </summary>
	internal unsafe static void ReinterpretClrAsCne(std.SharedBufferHolderA* h)
	{
		ReleaseSharedBufferA((std.SharedBufferBaseA*)h, (SharedBufferControlA*)h);
	}

	/// <summary>
	/// B-family version of ReinterpretClrAsCne.
	/// </summary>
	internal unsafe static void ReinterpretClsAsCng(std.SharedBufferHolderB* h)
	{
		ReleaseSharedBufferB((std.SharedBufferBaseB*)h, (SharedBufferControlB*)h);
	}

	/// <summary>
	/// Same Load/Copy pattern for LayoutSlot28, the iterator that IteratorAdvanceLongValue steps.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot28* LoadCkyFromBwr(NativeHandleBwr* h, StdLayouts.LayoutSlot28* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot28* CopyCkyFromBwr(NativeHandleBwr* h, StdLayouts.LayoutSlot28* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot09, the data-item iterator, through UnwrapAddress.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot09* LoadCkzFromBwp(NativeDataItemList* h, StdLayouts.LayoutSlot09* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot09* CopyCkzFromBwp(NativeDataItemList* h, StdLayouts.LayoutSlot09* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot03, the iterator over CustomFieldGraphics slots.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot03* LoadCkxFromBwn(NativeCustomFieldGraphicsList* h, StdLayouts.LayoutSlot03* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot03* CopyCkxFromBwn(NativeCustomFieldGraphicsList* h, StdLayouts.LayoutSlot03* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot15, the iterator that IteratorAdvanceBva steps 8 bytes at a time.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot15* LoadCkvFromCai(NativeBlock25* h, StdLayouts.LayoutSlot15* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot15* CopyCkvFromCai(NativeBlock25* h, StdLayouts.LayoutSlot15* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot04, the iterator over CustomFieldValue slots.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot04* LoadCkwFromBwl(NativeCustomFieldValueList* h, StdLayouts.LayoutSlot04* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot04* CopyCkwFromBwl(NativeCustomFieldValueList* h, StdLayouts.LayoutSlot04* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot13, the iterator over server interface slots.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot13* LoadCksFromBwa(NativeBlock18* h, StdLayouts.LayoutSlot13* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot13* CopyCksFromBwa(NativeBlock18* h, StdLayouts.LayoutSlot13* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot08, the command iterator with a 48-byte stride.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot08* LoadCktFromBwb(NativeCommandList* h, StdLayouts.LayoutSlot08* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot08* CopyCktFromBwb(NativeCommandList* h, StdLayouts.LayoutSlot08* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot24, the ScheduleFilter iterator with a 40-byte stride.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot24* LoadCliFromBxy(NativeBlock50* h, StdLayouts.LayoutSlot24* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}

	internal unsafe static StdLayouts.LayoutSlot24* CopyCliFromBxy(NativeBlock50* h, StdLayouts.LayoutSlot24* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Seeds LayoutSlot25, the sort/group iterator with a 12-byte stride, through UnwrapAddress.
	/// </summary>
	internal unsafe static StdLayouts.LayoutSlot25* LoadClhFromBxx(NativeBlock51* h, StdLayouts.LayoutSlot25* n)
	{
		*(long*)n = UnwrapAddress(*(long*)h);
		return n;
	}
}
