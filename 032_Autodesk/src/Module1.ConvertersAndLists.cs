/*
 * Converts values between Revit proxy objects and native memory, and supplies the pointer-level
 * helpers that native containers of strings, element ids, points and curve loops rely on. Most
 * converters come in pairs. A tagless overload declares an empty tag local and passes it on, and
 * that tag only chooses which overload or Create/ToNative routine runs. Handles are read as one
 * 64-bit word, and zero means no object; the sub-region conversions move that word into a new
 * proxy and clear the handle. Iterator helpers compare, dereference and step such words by fixed
 * strides, and node buffers are torn down through matching destroy and delete routines.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.ExternalService;

internal partial class Module1
{
	/// <summary>
	/// Reads the handle's first 8 bytes as a pointer and returns true only when that word is zero.
	/// </summary>
	internal static unsafe bool IsLinkOptionHandleNull(NativeLinkOptionHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// Tagless form of the tagged overload further down; both end in CreateDocumentFromNative, so
	/// they give the same proxy.
	/// </summary>
	internal static unsafe void ConvertDocumentToProxy(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		CreateDocumentFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the native enum as a 4-byte int and casts it with no range check, so a native value of
	/// 2 becomes proxy value 2 whether or not the proxy enum names it.
	/// </summary>
	internal static unsafe void ConvertImportPlacementToProxy(ImportPlacement.Enum* nativeObj, ref ImportPlacementProxy managedObj)
	{
		managedObj = (ImportPlacementProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The reverse of the conversion above: the proxy enum's integer is written into the 4 bytes at
	/// nativeObj.
	/// </summary>
	internal static unsafe void ConvertImportPlacementProxyToNative(ref ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The ref parameter is passed by value to ConvertLinkLoadResultProxyToNative, so any change
	/// that routine makes goes into *nativeObj and not into managedObj.
	/// </summary>
	internal static unsafe void ConvertLinkLoadResultProxyRefToNative(ref LinkLoadResultProxy managedObj, LinkLoadResult** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertLinkLoadResultProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The empty owner tag makes the compiler pick the owner form of TakeLinkLoadResultFromNative;
	/// the tag only chooses the overload.
	/// </summary>
	internal static unsafe void ConvertLinkLoadResultHandleToProxy(LinkLoadResultHandle* nativeObj, ref LinkLoadResultProxy managedObj)
	{
		_api_proxytype_tag_owner tag;
		TakeLinkLoadResultFromNative(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Takes the same shape as the link-load-result wrapper: it unwraps the ref and passes the
	/// proxy to the single-object converter.
	/// </summary>
	internal static unsafe void ConvertTopographyLinkLoadOptionProxyRefToNative(ref TopographyLinkLoadOptionProxy managedObj, TopographyLinkLoadOption** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertTopographyLinkLoadOptionProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The owner tag chooses the Take form, which handles this handle the same way the
	/// link-load-result one does.
	/// </summary>
	internal static unsafe void ConvertLinkOptionHandleToProxy(NativeLinkOptionHandle* nativeObj, ref TopographyLinkLoadOptionProxy managedObj)
	{
		_api_proxytype_tag_owner tag;
		TakeTopographyLinkLoadOptionFromNative(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Uses the same zero-word test as the link-option handle: an empty sub-region handle holds 0
	/// in its first 8 bytes.
	/// </summary>
	internal static unsafe bool IsSubRegionHandleNull(NativeSubRegionHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	internal static unsafe void ConvertSiteSurfaceToProxy(SiteSurface* nativeObj, ref TopographySurfaceProxy managedObj)
	{
		CreateTopographySurfaceFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This does not call itself. The owner-tag local chooses the three-argument overload below,
	/// which reads and clears the handle.
	/// </summary>
	internal static unsafe void ConvertSubRegionHandleToProxy(NativeSubRegionHandle* nativeObj, ref SiteSubRegionProxy managedObj)
	{
		_api_proxytype_tag_owner tag;
		ConvertSubRegionHandleToProxy(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// The array tag sends the call to the list form of XYZListToNative, which fills the native
	/// list from the managed one.
	/// </summary>
	internal static unsafe void ConvertXyzProxyListToNative(ref IList<XYZProxy> managedObj, NativeXyzList* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag;
		XYZListToNative(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Follows the same pattern as the XYZ list: an empty array tag chooses the list form of
	/// PolymeshFacetListToNative.
	/// </summary>
	internal static unsafe void ConvertPolymeshFacetProxyListToNative(ref IList<PolymeshFacetProxy> managedObj, AngHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag;
		PolymeshFacetListToNative(ref managedObj, nativeObj, convParam, tag);
	}

	internal static unsafe void ConvertXyzProxyRefToNative(ref XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		XYZToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A plain 8-byte copy of the double, with no conversion or validation.
	/// </summary>
	internal static unsafe void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// The list conversions go the other way from here: native lists become new managed IList
	/// values through the Create routines.
	/// </summary>
	internal static unsafe void ConvertNativeXyzListToProxies(NativeXyzList* nativeObj, ref IList<XYZProxy> managedObj)
	{
		_api_proxytype_tag_arr tag;
		CreateXYZListFromNative(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Unwraps the ref, so ConvertOutlineProxyToNative receives the proxy by value and writes
	/// through the Outline** slot.
	/// </summary>
	internal static unsafe void ConvertOutlineProxyRefToNative(ref OutlineProxy managedObj, Outline** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertOutlineProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The array tag chooses the list form of CreateElementIdListFromNative, which fills the IList
	/// with element-id proxies.
	/// </summary>
	internal static unsafe void ConvertNativeElementIdListToProxies(NativeElementIdList* nativeObj, ref IList<ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_arr tag;
		CreateElementIdListFromNative(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Same pattern for strings: the result is an IList of managed strings built from the native
	/// list.
	/// </summary>
	internal static unsafe void ConvertNativeStringListToStrings(NativeStringList* nativeObj, ref IList<string> managedObj)
	{
		_api_proxytype_tag_arr tag;
		CreateStringListFromNative(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void ConvertTopographyLinkToProxy(TopographyLink* nativeObj, ref TopographyLinkProxy managedObj)
	{
		CreateTopographyLinkFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertLinkLoadResultToProxy(LinkLoadResult* nativeObj, ref LinkLoadResultProxy managedObj)
	{
		CreateLinkLoadResultFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertTopographyLinkTypeToProxy(TopographyLinkType* nativeObj, ref TopographyLinkTypeProxy managedObj)
	{
		CreateTopographyLinkTypeFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The array tag chooses the list form of ToposurfaceDataListToNative.
	/// </summary>
	internal static unsafe void ConvertToposurfaceDataProxyListToNative(ref IList<ToposurfaceDataProxy> managedObj, AnnHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag;
		ToposurfaceDataListToNative(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Passes nested index lists, one inner list per outer entry, to IndexListsToNative with an
	/// array tag.
	/// </summary>
	internal static unsafe void ConvertIndexListsToNative(ref IList<IList<int>> managedObj, AnoHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag;
		IndexListsToNative(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Returns its argument unchanged, acting as std::forward on a raw pointer.
	/// </summary>
	internal static unsafe std.NativeObject64* ForwardNativeObject(std.NativeObject64* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator argument plays no part; the buffer pointer goes to flg under two pointer
	/// views.
	/// </summary>
	internal static unsafe void DestroyStringNodeBuffer(crs.StringAllocator* allocator, std.StringNodeBuffer* _Ptr)
	{
		flg((std.StringIterator*)_Ptr, (IndexPickAllocator*)_Ptr);
	}

	internal static unsafe std.StringIterator* ForwardStringIterator(std.StringIterator* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Move and forward are the same for raw pointers: the pointer is returned as given and the
	/// source is not cleared, unlike MoveCurveLoopHandle below.
	/// </summary>
	internal static unsafe std.StringIterator* MoveStringIterator(std.StringIterator* _Val)
	{
		return _Val;
	}

	internal static unsafe void DestroyPickNodeBuffer(crs.PickAllocator* allocator, std.PickNodeBuffer* _Ptr)
	{
		flh((std.PickIterator*)_Ptr, (PickIndexAllocator*)_Ptr);
	}

	internal static unsafe std.PickIterator* ForwardPickIterator(std.PickIterator* _Val)
	{
		return _Val;
	}

	internal static unsafe std.PickIterator* MovePickIterator(std.PickIterator* _Val)
	{
		return _Val;
	}

	internal static unsafe void DestroyListNodeBuffer(crs.ListAllocator* allocator, std.ListNodeBuffer* _Ptr)
	{
		fli((std.ListNode*)_Ptr, (ElementIdAllocator*)_Ptr);
	}

	internal static unsafe std.ListNode* ForwardListNode(std.ListNode* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Allocation is done entirely by AllocateArray, which is passed the count, a constant 16 and a
	/// zero hint.
	/// </summary>
	internal static unsafe std.PickNodeBuffer* AllocatePickNodeBuffer(crs.PickAllocator* _Al, ulong _Count)
	{
		return (std.PickNodeBuffer*)AllocateArray(_Count, 16uL, 0L);
	}

	internal static unsafe std.StringNodeBuffer* AllocateStringNodeBuffer(crs.StringAllocator* _Al, ulong _Count)
	{
		return (std.StringNodeBuffer*)AllocateArray(_Count, 16uL, 0L);
	}

	/// <summary>
	/// A pure reinterpretation of the same address as a different handle type; no memory is read.
	/// </summary>
	internal static unsafe std.StringVectorHandle* GetStringVectorHandle(std.StringIteratorBase* h)
	{
		return (std.StringVectorHandle*)h;
	}

	internal static unsafe std.PickVectorHandle* GetPickVectorHandle(std.PickIteratorBase* h)
	{
		return (std.PickVectorHandle*)h;
	}

	/// <summary>
	/// Reads the first pointer-sized word at h and returns it as the first element.
	/// GetArrayElementSlot returns the address of that same word instead, so a caller can replace
	/// it.
	/// </summary>
	internal static unsafe std.ArrayElement* GetFirstArrayElement(crs.AllocatorHandle* h)
	{
		return (std.ArrayElement*)(*(long*)h);
	}

	/// <summary>
	/// The hint form of the allocation above; the hint goes straight to AllocateArray in place of
	/// 0.
	/// </summary>
	internal static unsafe std.StringNodeBuffer* AllocateStringNodeBuffer(crs.StringAllocator* allocator, ulong count, void* hint)
	{
		return (std.StringNodeBuffer*)AllocateArray(count, 16uL, hint);
	}

	internal static unsafe std.StringVectorHandle* GetStringVectorHandle(std.StringVectorBase* h)
	{
		return (std.StringVectorHandle*)h;
	}

	internal static unsafe std.PickNodeBuffer* AllocatePickNodeBuffer(crs.PickAllocator* allocator, ulong count, void* hint)
	{
		return (std.PickNodeBuffer*)AllocateArray(count, 16uL, hint);
	}

	internal static unsafe std.PickVectorHandle* GetPickVectorHandle(std.PickVectorBase* h)
	{
		return (std.PickVectorHandle*)h;
	}

	internal static unsafe std.ArrayElement** GetArrayElementSlot(crs.AllocatorHandle* h)
	{
		return (std.ArrayElement**)h;
	}

	/// <summary>
	/// Copies the ElementId value out of native memory into a new proxy, so the proxy does not
	/// depend on the native location afterwards.
	/// </summary>
	internal static unsafe void CreateElementIdProxy(ElementId* nativeObj, ref ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
	{
		managedObj = new ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// The refclass tag only chooses this overload. The work is done by DocumentToNative, which
	/// writes the native pointer into *nativeObj.
	/// </summary>
	internal static unsafe void ConvertDocumentProxyToNative(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		DocumentToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// ElementIdToNative takes the proxy by value and writes the native id into the memory at
	/// nativeObj.
	/// </summary>
	internal static unsafe void ConvertElementIdProxyToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
	{
		ElementIdToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertBuildingPadToProxy(BuildingPad* nativeObj, ref BuildingPadProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateBuildingPadFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The native type and the proxy type differ in name here: an AnalyticalPropertiesCell becomes
	/// a ThermalPropertiesProxy.
	/// </summary>
	internal static unsafe void ConvertAnalyticalPropertiesCellToProxy(AnalyticalPropertiesCell* nativeObj, ref ThermalPropertiesProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateThermalPropertiesFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertBuildingPadTypeToProxy(BuildingPadType* nativeObj, ref BuildingPadTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateBuildingPadTypeFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertSiteInsertServiceDataPointerToProxy(SiteInsertServiceData* nativeObj, ref SiteInsertServiceDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// A null native pointer gives a null proxy rather than a proxy around null.
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// Wraps the existing native object with false as the second argument, whereas the
			// sub-region conversions pass true after taking the pointer out of their handle.
			managedObj = new SiteInsertServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Stores exactly one byte: 1 for true and 0 for false.
	/// </summary>
	internal static unsafe void ConvertBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*(sbyte*)nativeObj = ((managedObj ? true : false) ? ((sbyte)1) : ((sbyte)0));
	}

	/// <summary>
	/// The astring tag chooses this overload for managed strings; StringToNative fills the AString
	/// at nativeObj.
	/// </summary>
	internal static unsafe void ConvertStringToAString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag)
	{
		StringToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The four char pointers are reinterpreted as ushort pointers; both types are 16 bits wide, so
	/// the data passed to AssignFormattedAString is unchanged.
	/// </summary>
	internal static unsafe void FormatAString(AString* h, char* fmt, char* n, char* o, char* p, char* r)
	{
		AssignFormattedAString(h, fmt, (ushort*)n, (ushort*)o, (ushort*)p, (ushort*)r);
	}

	/// <summary>
	/// The Guid is passed by ref to GuidToNative, which writes into the GUIDvalue at nativeObj.
	/// </summary>
	internal static unsafe void ConvertGuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag)
	{
		GuidToNative(ref managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertExternalServiceIdProxyToNative(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
		ExternalServiceIdToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSiteInsertServiceDataProxyRefToNative(ref SiteInsertServiceDataProxy managedObj, SiteInsertServiceData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertSiteInsertServiceDataProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Any nonzero byte reads as true, so a native byte of 2 or 255 becomes true; only 0 gives
	/// false.
	/// </summary>
	internal static unsafe void ConvertNativeBoolToManaged(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = (*(sbyte*)nativeObj != 0) ? true : false;
	}

	/// <summary>
	/// new string(char*) copies characters up to the first NUL, so the managed string does not
	/// depend on the native buffer afterwards.
	/// </summary>
	internal static unsafe void ConvertAStringToString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
	{
		managedObj = new string(ReadAStringChars(nativeObj));
	}

	internal static unsafe void ConvertDocumentToProxy(ADocument* nativeObj, ref DocumentProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateDocumentFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Same unchecked int cast as the tagless form; the enum tag only chooses the overload.
	/// </summary>
	internal static unsafe void ConvertImportPlacementToProxy(ImportPlacement.Enum* nativeObj, ref ImportPlacementProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ImportPlacementProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertImportPlacementProxyToNative(ref ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertLinkLoadResultProxyRefToNative(ref LinkLoadResultProxy managedObj, LinkLoadResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertLinkLoadResultProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertTopographyLinkLoadOptionProxyRefToNative(ref TopographyLinkLoadOptionProxy managedObj, TopographyLinkLoadOption** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertTopographyLinkLoadOptionProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSiteSurfaceToProxy(SiteSurface* nativeObj, ref TopographySurfaceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateTopographySurfaceFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertSubRegionHandleToProxy(NativeSubRegionHandle* nativeObj, ref SiteSubRegionProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// The handle's first word is the native pointer. A value of 0 means empty and gives a null
		// proxy without changing the handle.
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
			return;
		}
		// After the pointer is read, the handle is cleared so the pointer now sits only in the new
		// proxy. For example, a handle holding 0x5000 ends holding 0, and the proxy wraps 0x5000.
		SiteSubRegion* nativeObj2 = (SiteSubRegion*)num;
		*(long*)nativeObj = 0L;
		managedObj = new SiteSubRegionProxy(nativeObj2, true);
	}

	/// <summary>
	/// Takes the proxy by value; the tagless ConvertXyzProxyRefToNative reaches the same
	/// XYZToNative call.
	/// </summary>
	internal static unsafe void ConvertXyzProxyToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
	{
		XYZToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal static unsafe void ConvertOutlineProxyRefToNative(ref OutlineProxy managedObj, Outline** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertOutlineProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwarding a bool pointer just returns it.
	/// </summary>
	internal static unsafe bool* ForwardBool(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConvertTopographyLinkToProxy(TopographyLink* nativeObj, ref TopographyLinkProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateTopographyLinkFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertLinkLoadResultToProxy(LinkLoadResult* nativeObj, ref LinkLoadResultProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateLinkLoadResultFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertTopographyLinkTypeToProxy(TopographyLinkType* nativeObj, ref TopographyLinkTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateTopographyLinkTypeFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe std.StringNodeBuffer* ForwardStringNodeBuffer(std.StringNodeBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.PickNodeBuffer* ForwardPickNodeBuffer(std.PickNodeBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.TagType* ForwardTag(std.TagType* h)
	{
		return h;
	}

	internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroThenVariadicArgs(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the new word into *_Val and returns the old one, leaving *_New_val unchanged. For
	/// example, old 0x10 and new 0x20 leave *_Val at 0x20 and return 0x10.
	/// </summary>
	internal static unsafe std.IteratorValue* ExchangeIteratorValue(std.IteratorValue** _Val, std.IteratorValue** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.IteratorValue*)result;
	}

	internal static unsafe std.IteratorValueAlt* ExchangeIteratorValueAlt(std.IteratorValueAlt** _Val, std.IteratorValueAlt** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.IteratorValueAlt*)result;
	}

	internal static unsafe std.ListValue* ExchangeListValue(std.ListValue** _Val, std.ListValue** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ListValue*)result;
	}

	/// <summary>
	/// Repeats the body of DestroyStringNodeBuffer: the allocator is ignored and the node goes to
	/// flg.
	/// </summary>
	internal static unsafe void DestroyStringNode(crs.StringAllocator* allocator, std.StringNodeBuffer* p)
	{
		flg((std.StringIterator*)p, (IndexPickAllocator*)p);
	}

	internal static unsafe void DestroyPickNode(crs.PickAllocator* allocator, std.PickNodeBuffer* p)
	{
		flh((std.PickIterator*)p, (PickIndexAllocator*)p);
	}

	internal static unsafe void DestroyListNode(crs.ListAllocator* allocator, std.ListNodeBuffer* p)
	{
		fli((std.ListNode*)p, (ElementIdAllocator*)p);
	}

	internal static unsafe IndexPlusPick* ForwardIndexPlusPick(IndexPlusPick* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Per-element teardown for the index-plus-pick pair, handed to fuw; the allocator does not
	/// take part.
	/// </summary>
	internal static unsafe void DestroyIndexPlusPick(IndexPickAllocator* _Al, IndexPlusPick* _Ptr)
	{
		fuw(_Ptr);
	}

	internal static unsafe PickPlusIndex* ForwardPickPlusIndex(PickPlusIndex* _Val)
	{
		return _Val;
	}

	internal static unsafe void DestroyPickPlusIndex(PickIndexAllocator* _Al, PickPlusIndex* _Ptr)
	{
		fut(_Ptr);
	}

	internal static unsafe ElementId* ForwardElementId(ElementId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body, so destroying an element id does no per-element work.
	/// </summary>
	internal static unsafe void DestroyElementId(ElementIdAllocator* _Al, ElementId* _Ptr)
	{
	}

	/// <summary>
	/// Returns a pointer to the smaller value. The right pointer is chosen only when its value is
	/// strictly smaller, so a tie returns left: 5 and 3 give right, and 4 and 4 give left.
	/// </summary>
	internal static unsafe uint* MinUInt(uint* _Left, uint* _Right)
	{
		return ((*_Right < *_Left) ? _Right : _Left);
	}

	/// <summary>
	/// Tears the buffer down first, then frees its 16-byte block only when bit 0 of flags is set.
	/// Flags 1 or 3 free it, while 0 or 2 only tear it down. The pointer is returned either way, so
	/// it must not be dereferenced after a freeing call.
	/// </summary>
	internal static unsafe void* DeleteStringNodeBuffer(std.StringNodeBuffer* h, uint flags)
	{
		flg((std.StringIterator*)h, (IndexPickAllocator*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal static unsafe void* DeletePickNodeBuffer(std.PickNodeBuffer* h, uint flags)
	{
		flh((std.PickIterator*)h, (PickIndexAllocator*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal static unsafe void* DeleteListNodeBuffer(std.ListNodeBuffer* h, uint flags)
	{
		fli((std.ListNode*)h, (ElementIdAllocator*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal static unsafe void DestroyStringNodeBuffer(std.StringNodeBuffer* h)
	{
		flg((std.StringIterator*)h, (IndexPickAllocator*)h);
	}

	internal static unsafe void DestroyPickNodeBuffer(std.PickNodeBuffer* h)
	{
		flh((std.PickIterator*)h, (PickIndexAllocator*)h);
	}

	internal static unsafe void DestroyListNodeBuffer(std.ListNodeBuffer* h)
	{
		fli((std.ListNode*)h, (ElementIdAllocator*)h);
	}

	/// <summary>
	/// Storage is released with FreeStorage on the pointer alone.
	/// </summary>
	internal static unsafe void DeallocateArrayElements(crs.ArrayAllocator* _Al, std.ArrayElement* _Ptr, ulong _Count)
	{
		FreeStorage(_Ptr);
	}

	internal static unsafe std.ArrayElement* AllocateArrayElements(crs.ArrayAllocator* _Al, ulong _Count)
	{
		return (std.ArrayElement*)AllocateArray(_Count, 16uL, 0L);
	}

	/// <summary>
	/// Compares the stored 64-bit words, which are iterator positions, not the strings they point
	/// to.
	/// </summary>
	internal static unsafe bool StateWordsDiffer(StdShim.StateWord* h, StdShim.StateWord* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Moves the stored address forward by 8 bytes, one pointer slot; for example, 0x1000 becomes
	/// 0x1008. It returns the same iterator so steps can be chained.
	/// </summary>
	internal static unsafe StdShim.StateWord* AdvanceStateWord(StdShim.StateWord* h)
	{
		*(long*)h += 8L;
		return h;
	}

	/// <summary>
	/// Dereferencing gives the address held in the iterator, seen as an AString pointer.
	/// </summary>
	internal static unsafe AString* GetStateWordString(StdShim.StateWord* h)
	{
		return (AString*)(*(long*)h);
	}

	/// <summary>
	/// Works like the StateWord helpers, but for element-id slots, with the same 8-byte stride.
	/// </summary>
	internal static unsafe bool SlotValuesDiffer(StdShim.SlotValue* h, StdShim.SlotValue* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe StdShim.SlotValue* AdvanceSlotValue(StdShim.SlotValue* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal static unsafe ElementId* GetSlotValueElementId(StdShim.SlotValue* h)
	{
		return (ElementId*)(*(long*)h);
	}

	internal static unsafe bool CookieValuesDiffer(StdShim.CookieValue* h, StdShim.CookieValue* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Uses a 24-byte stride, so each XYZ returned by GetCookieValueXyz lies 24 bytes after the
	/// previous one; for example, 0x2000 becomes 0x2018.
	/// </summary>
	internal static unsafe StdShim.CookieValue* AdvanceCookieValue(StdShim.CookieValue* h)
	{
		*(long*)h += 24L;
		return h;
	}

	internal static unsafe XYZUtils.XYZ* GetCookieValueXyz(StdShim.CookieValue* h)
	{
		return (XYZUtils.XYZ*)(*(long*)h);
	}

	/// <summary>
	/// Works like the helpers above for curve-loop handles, with an 8-byte stride.
	/// </summary>
	internal static unsafe bool RawHandlesDiffer(StdShim.RawHandle* h, StdShim.RawHandle* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe StdShim.RawHandle* AdvanceRawHandle(StdShim.RawHandle* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal static unsafe CurveLoopHandle* GetRawHandleCurveLoop(StdShim.RawHandle* h)
	{
		return (CurveLoopHandle*)(*(long*)h);
	}

	internal static unsafe crs.ArrayAllocator* GetArrayAllocator(crs.AllocatorHandle* h)
	{
		return (crs.ArrayAllocator*)h;
	}

	/// <summary>
	/// True when the stored first-element pointer is nonzero; the detour through an int and a byte
	/// gives the same result as a direct comparison.
	/// </summary>
	internal static unsafe bool HasArrayElements(crs.AllocatorHandle* h)
	{
		int result = ((*(long*)h != 0) ? 1 : 0);
		return (byte)result != 0;
	}

	internal static unsafe std.IteratorHandle* GetIteratorHandle(std.IteratorBase* h)
	{
		return (std.IteratorHandle*)h;
	}

	internal static unsafe NativeVectorHandle* GetVectorHandle(std.IteratorBase* h)
	{
		return (NativeVectorHandle*)h;
	}

	/// <summary>
	/// The Load and Get forms differ only in whether the list's head word is passed through fwn
	/// before being stored; Get copies it unchanged.
	/// </summary>
	internal static unsafe StdShim.RawHandle* LoadCurveLoopListBegin(CurveLoopListHandle* h, StdShim.RawHandle* n)
	{
		*(long*)n = fwn(*(long*)h);
		return n;
	}

	internal static unsafe StdShim.RawHandle* GetCurveLoopListBegin(CurveLoopListHandle* h, StdShim.RawHandle* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe void DestroyStringIteratorBase(std.StringIteratorBase* h)
	{
		flg((std.StringIterator*)h, (IndexPickAllocator*)h);
	}

	internal static unsafe void DestroyPickIteratorBase(std.PickIteratorBase* h)
	{
		flh((std.PickIterator*)h, (PickIndexAllocator*)h);
	}

	/// <summary>
	/// The same Load/Get pair for element-id lists, writing the start position into the caller's
	/// SlotValue.
	/// </summary>
	internal static unsafe StdShim.SlotValue* LoadElementIdListBegin(NativeElementIdList* h, StdShim.SlotValue* n)
	{
		*(long*)n = fwn(*(long*)h);
		return n;
	}

	internal static unsafe StdShim.SlotValue* GetElementIdListBegin(NativeElementIdList* h, StdShim.SlotValue* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The same pair for string lists, writing into a StateWord.
	/// </summary>
	internal static unsafe StdShim.StateWord* LoadStringListBegin(NativeStringList* h, StdShim.StateWord* n)
	{
		*(long*)n = fwn(*(long*)h);
		return n;
	}

	internal static unsafe StdShim.StateWord* GetStringListBegin(NativeStringList* h, StdShim.StateWord* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe void DestroyList(std.ks* h)
	{
		fli((std.ListNode*)h, (ElementIdAllocator*)h);
	}

	/// <summary>
	/// The same pair for XYZ lists; the CookieValue it fills then steps 24 bytes at a time.
	/// </summary>
	internal static unsafe StdShim.CookieValue* LoadXyzListBegin(NativeXyzList* h, StdShim.CookieValue* n)
	{
		*(long*)n = fwn(*(long*)h);
		return n;
	}

	internal static unsafe StdShim.CookieValue* GetXyzListBegin(NativeXyzList* h, StdShim.CookieValue* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The byte count is count times 24, so 3 elements move 72 bytes; memmove handles overlapping
	/// source and destination.
	/// </summary>
	internal static unsafe void MoveElementsOf24Bytes(void* toObj, void* fromObj, ulong count, bool flag)
	{
		memmove(toObj, fromObj, count * 24);
	}

	/// <summary>
	/// An 8-byte element size, matching the pointer-sized slots stepped by the StateWord, SlotValue
	/// and RawHandle helpers.
	/// </summary>
	internal static unsafe void MoveElementsOf8Bytes(void* toObj, void* fromObj, ulong count, bool flag)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal static unsafe void MoveElementsOf12Bytes(void* toObj, void* fromObj, ulong count, bool flag)
	{
		memmove(toObj, fromObj, count * 12);
	}

	internal static unsafe void MoveElementsOf56Bytes(void* toObj, void* fromObj, ulong count, bool flag)
	{
		memmove(toObj, fromObj, count * 56);
	}

	/// <summary>
	/// The equality form of StateWordsDiffer: it compares positions, not pointees.
	/// </summary>
	internal static unsafe bool StateWordsEqual(StdShim.StateWord* h, StdShim.StateWord* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Stores the pointer as the iterator's position word and returns the iterator so calls can be
	/// chained.
	/// </summary>
	internal static unsafe StdShim.StateWord* SetStateWord(StdShim.StateWord* h, AString* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	internal static unsafe bool SlotValuesEqual(StdShim.SlotValue* h, StdShim.SlotValue* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe StdShim.SlotValue* SetSlotValue(StdShim.SlotValue* h, ElementId* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	internal static unsafe bool CookieValuesEqual(StdShim.CookieValue* h, StdShim.CookieValue* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe StdShim.CookieValue* SetCookieValue(StdShim.CookieValue* h, XYZUtils.XYZ* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	internal static unsafe bool RawHandlesEqual(StdShim.RawHandle* h, StdShim.RawHandle* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe StdShim.RawHandle* SetRawHandle(StdShim.RawHandle* h, CurveLoopHandle* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	internal static unsafe std.ArrayElement** GetArrayElementPointer(crs.AllocatorHandle* h)
	{
		return (std.ArrayElement**)h;
	}

	/// <summary>
	/// Frees the storage with FreeStorage on the pointer alone.
	/// </summary>
	internal static unsafe void DeallocateArray(crs.ArrayAllocator* h, void* p, ulong count)
	{
		FreeStorage(p);
	}

	internal static unsafe std.ArrayElement* AllocateArrayElements(crs.ArrayAllocator* allocator, ulong count, void* hint)
	{
		return (std.ArrayElement*)AllocateArray(count, 16uL, hint);
	}

	internal static unsafe NativeVectorHandle* GetVectorHandle(std.VectorBase* h)
	{
		return (NativeVectorHandle*)h;
	}

	/// <summary>
	/// Writes the raw pointer into the handle without reading or releasing the handle's previous
	/// value.
	/// </summary>
	internal static unsafe CurveLoopHandle* SetCurveLoopHandle(CurveLoopHandle* h, CurveLoop* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal static unsafe NativeVectorHandle* GetNativeVectorHandle(std.IteratorBase* h)
	{
		return (NativeVectorHandle*)h;
	}

	internal static unsafe IndexPickAllocator* GetIndexPickAllocator(std.StringIteratorBase* h)
	{
		return (IndexPickAllocator*)h;
	}

	internal static unsafe PickIndexAllocator* GetPickIndexAllocator(std.PickIteratorBase* h)
	{
		return (PickIndexAllocator*)h;
	}

	internal static unsafe NativeVectorHandle* GetNativeVectorHandle(std.VectorBase* h)
	{
		return (NativeVectorHandle*)h;
	}

	/// <summary>
	/// Moves the pointer: it reads it from o, zeroes o, then stores it in h. This order keeps the
	/// pointer when h and o are the same slot, because writing h last restores it; if h were
	/// written first, the clear would wipe it.
	/// </summary>
	internal static unsafe CurveLoopHandle* MoveCurveLoopHandle(CurveLoopHandle* h, CurveLoopHandle* o)
	{
		CurveLoop* nativeObj = (CurveLoop*)(*(long*)o);
		*(long*)o = 0L;
		*(long*)h = (long)nativeObj;
		return h;
	}

	internal static unsafe IndexPickAllocator* GetIndexPickAllocator(std.StringListBase* h)
	{
		return (IndexPickAllocator*)h;
	}

	internal static unsafe PickIndexAllocator* GetPickIndexAllocator(std.PickListBase* h)
	{
		return (PickIndexAllocator*)h;
	}

	internal static unsafe void ConvertCurveLoopProxyToNative(ref CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		CurveLoopToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A zero handle word gives a null proxy; otherwise CreateCurveLoopFromNative builds the proxy
	/// from the handle.
	/// </summary>
	internal static unsafe void ConvertCurveLoopHandleToProxy(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			CreateCurveLoopFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Takes the same steps as the owner-tagged overload above, including clearing the handle, so
	/// the refclass tag gives the same result.
	/// </summary>
	internal static unsafe void ConvertSubRegionHandleToProxy(NativeSubRegionHandle* nativeObj, ref SiteSubRegionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
			return;
		}
		SiteSubRegion* nativeObj2 = (SiteSubRegion*)num;
		*(long*)nativeObj = 0L;
		managedObj = new SiteSubRegionProxy(nativeObj2, true);
	}

	internal static unsafe XYZUtils.XYZ* ForwardXyz(XYZUtils.XYZ* t)
	{
		return t;
	}

	internal static unsafe PolymeshFacet* ForwardPolymeshFacet(PolymeshFacet* t)
	{
		return t;
	}

	/// <summary>
	/// Unwraps the ref and passes the proxy to ConvertToposurfaceDataProxyToNative, which writes
	/// into the ToposurfaceData** slot.
	/// </summary>
	internal static unsafe void ConvertToposurfaceDataProxyRefToNative(ref ToposurfaceDataProxy managedObj, ToposurfaceData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertToposurfaceDataProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe ToposurfaceData* ForwardToposurfaceData(ToposurfaceData* t)
	{
		return t;
	}

	internal static unsafe NativeGenericPointer* ForwardGenericPointer(NativeGenericPointer* t)
	{
		return t;
	}

	internal static unsafe std.IteratorValue** ForwardIteratorValue(std.IteratorValue** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.IteratorValueAlt** ForwardIteratorValueAlt(std.IteratorValueAlt** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.piecewise_construct_t* ForwardPiecewiseConstruct(std.piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.TagType* PassTag(std.TagType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Does the same as DestroyIndexPlusPick: the element goes to fuw.
	/// </summary>
	internal static unsafe void DestroyIndexPlusPickElement(IndexPickAllocator* allocator, IndexPlusPick* p)
	{
		fuw(p);
	}

	/// <summary>
	/// Has an empty body; destroying a stored pointer value leaves the object it points to
	/// untouched.
	/// </summary>
	internal static unsafe void DestroyIteratorValue(std.IteratorValue** obj)
	{
	}

	internal static unsafe void DestroyPickPlusIndexElement(PickIndexAllocator* allocator, PickPlusIndex* p)
	{
		fut(p);
	}

	internal static unsafe void DestroyIteratorValueAlt(std.IteratorValueAlt** obj)
	{
	}

	/// <summary>
	/// Also has an empty body, like DestroyElementId above.
	/// </summary>
	internal static unsafe void DestroyElementIdElement(ElementIdAllocator* allocator, ElementId* p)
	{
	}

	internal static unsafe void DestroyListValue(std.ListValue** obj)
	{
	}

	internal static unsafe ARuntimeClass** ForwardRuntimeClass(ARuntimeClass** _Arg)
	{
		return _Arg;
	}
}
