/*
 * Bridges native objects and managed proxy objects. It wraps native pointers in proxies, manages
 * native handles that hold one 64-bit pointer word, and converts values in both directions. The
 * handle helpers share one convention: Peek reads the word, Detach reads it and zeros it so the
 * caller takes over the pointee, Reset destroys the pointee and zeros it, and the Is...Null
 * helpers test the word for zero. Dispose and Release helpers run destructors, and Dispose helpers
 * also free memory when bit 1 of flags is set. Enum and number marshalers copy raw values, while
 * reference types and collections go to named converter calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Wraps a native StructuralMaterialTypeFilter pointer in its proxy and returns it as object,
	/// so one creator signature serves all proxy kinds. The owned flag travels as a one-byte bool
	/// because of the U1 marshalling attribute and is passed unchanged to the proxy constructor.
	/// </summary>
	internal static unsafe object StructuralMaterialTypeFilterProxy_StructuralMaterialTypeFilter_Creator(StructuralMaterialTypeFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeFilterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Same wrapping as the filter creator above, for StructuralSectionAnalysisParams; ownership is
	/// whatever the caller passes in owned.
	/// </summary>
	internal static unsafe object StructuralSectionAnalysisParamsProxy_StructuralSectionAnalysisParams_Creator(StructuralSectionAnalysisParams* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Same wrapping for StructuralSection; a caller that passes owned = true hands the native
	/// object to the proxy.
	/// </summary>
	internal static unsafe object StructuralSectionProxy_StructuralSection_Creator(StructuralSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Always runs the SweptProfile destructor, but frees the memory only when bit 1 of flags is
	/// set. For example, flags 0 destroys in place and flags 1 also deletes with a fixed size. The
	/// address returned is the input pointer even after it has been freed, so callers must not
	/// dereference it when bit 1 was set.
	/// </summary>
	internal static unsafe void* ReleaseSweptProfile(SweptProfile* h, uint flags)
	{
		SweptProfile_destructor(h);
		// Only bit 1 is tested here; any other bits in flags have no effect on this helper.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 32);
		}
		return h;
	}

	/// <summary>
	/// Transfers ownership out of the handle. It returns the stored GPolyCurve pointer and zeros
	/// the slot, so a later ResetProfileCurve on the same handle finds null and destroys nothing.
	/// </summary>
	internal static unsafe GPolyCurve* DetachProfileCurve(ProfileHandle* h)
	{
		GPolyCurve* ret = *((GPolyCurve**)h);
		*((GPolyCurve**)h) = null;
		return ret;
	}

	/// <summary>
	/// Reads the stored pointer without changing the handle, so the handle still owns the curve and
	/// may still destroy it later.
	/// </summary>
	internal static unsafe GPolyCurve* PeekProfileCurve(ProfileHandle* h)
	{
		GPolyCurve* ret = *((GPolyCurve**)h);
		return ret;
	}

	/// <summary>
	/// Destroys the owned curve, if any, with its destructor followed by FreeCurveMemory, then
	/// zeros the whole 64-bit slot. Calling it twice is harmless because the second call sees null.
	/// </summary>
	internal static unsafe void ResetProfileCurve(ProfileHandle* h)
	{
		GPolyCurve* curve = *((GPolyCurve**)(h));
		// A null slot skips destruction but is still zeroed below, so an empty handle stays empty.
		if (curve != null)
		{
			GPolyCurve_destructor(curve);
			FreeCurveMemory((void*)curve);
		}
		*((long*)h) = 0;
	}

	/// <summary>
	/// Returns the held StructuralSection and leaves the handle empty, so the handle no longer
	/// refers to the section after this call.
	/// </summary>
	internal static unsafe StructuralSection* DetachStructuralSection(SectionHandle* h)
	{
		StructuralSection* ret = *((StructuralSection**)h);
		*((StructuralSection**)h) = null;
		return ret;
	}

	/// <summary>
	/// Non-owning read of the section pointer; the handle's contents are unchanged.
	/// </summary>
	internal static unsafe StructuralSection* PeekStructuralSection(SectionHandle* h)
	{
		StructuralSection* ret = *((StructuralSection**)h);
		return ret;
	}

	/// <summary>
	/// Moves the FamilyThermalProperties pointer out of the handle and nulls the slot; the caller
	/// becomes responsible for destroying it, for example through DisposeThermalProperties.
	/// </summary>
	internal static unsafe FamilyThermalProperties* DetachThermalProperties(ThermalPropertiesHandle* h)
	{
		FamilyThermalProperties* ret = *((FamilyThermalProperties**)h);
		*((FamilyThermalProperties**)h) = null;
		return ret;
	}

	/// <summary>
	/// Mirrors ResetProfileCurve. It runs the destructor and a sized delete on a non-null pointee,
	/// then zeros the slot in every case.
	/// </summary>
	internal static unsafe void ResetThermalProperties(ThermalPropertiesHandle* h)
	{
		FamilyThermalProperties* properties = *((FamilyThermalProperties**)(h));
		if (properties != null)
		{
			FamilyThermalProperties_destructor(properties);
			delete((void*)properties, 40);
		}
		*((long*)h) = 0;
	}

	/// <summary>
	/// Zeros the map handle's first word and returns the same handle. Nothing is destroyed here, so
	/// whatever the word referred to must already have been released or detached by the caller.
	/// </summary>
	internal static unsafe NativeRuntime.StringMapHandle* ClearStringMap(NativeRuntime.StringMapHandle* h)
	{
		*((long*)h) = 0;
		return h;
	}

	/// <summary>
	/// Takes the Pick pointer out of its handle and nulls the slot, so DisposePick on this handle
	/// afterwards destroys no Pick.
	/// </summary>
	internal static unsafe Pick* DetachPick(PickHandle* h)
	{
		Pick* ret = *((Pick**)h);
		*((Pick**)h) = null;
		return ret;
	}

	/// <summary>
	/// Ownership-transferring read of the ParameterValue pointer from its slot; the slot reads as
	/// null afterwards, which makes IsParameterValueNull return true.
	/// </summary>
	internal static unsafe ParameterValue* DetachParameterValue(MovableSlot* h)
	{
		ParameterValue* ret = *((ParameterValue**)h);
		*((ParameterValue**)h) = null;
		return ret;
	}

	/// <summary>
	/// Reads the ParameterValue pointer while leaving the slot owning it.
	/// </summary>
	internal static unsafe ParameterValue* PeekParameterValue(MovableSlot* h)
	{
		ParameterValue* ret = *((ParameterValue**)h);
		return ret;
	}

	/// <summary>
	/// Hands the stored GCurve pointer to the caller and clears the handle.
	/// </summary>
	internal static unsafe GCurve* DetachCurve(CurveHandle* h)
	{
		GCurve* ret = *((GCurve**)h);
		*((GCurve**)h) = null;
		return ret;
	}

	/// <summary>
	/// Non-owning read of the curve pointer; the handle is left as it was.
	/// </summary>
	internal static unsafe GCurve* PeekCurve(CurveHandle* h)
	{
		GCurve* ret = *((GCurve**)h);
		return ret;
	}

	/// <summary>
	/// Removes the Trf pointer from its handle and returns it, so ResetTransform on this handle
	/// afterwards passes null to DeleteTransform.
	/// </summary>
	internal static unsafe Trf* DetachTransform(TransformHandle* h)
	{
		Trf* ret = *((Trf**)h);
		*((Trf**)h) = null;
		return ret;
	}

	/// <summary>
	/// Passes the stored pointer, null or not, to DeleteTransform and then zeros the slot.
	/// </summary>
	internal static unsafe void ResetTransform(TransformHandle* h)
	{
		DeleteTransform(*((Trf**)h));
		*((long*)h) = 0;
	}

	/// <summary>
	/// Destroys a GPolyCurve and, when bit 1 of flags is set, frees it. Bit 4 chooses how it is
	/// freed. For example, flags 1 uses FreeCurveMemory, the same path ResetProfileCurve uses, and
	/// flags 5 uses a sized delete. Flags 4 alone frees nothing.
	/// </summary>
	internal static unsafe void* DisposeProfileCurve(GPolyCurve* h, uint flags)
	{
		GPolyCurve_destructor(h);
		// Without bit 1 the object is only destructed and its memory stays allocated.
		if ((flags & 1) != 0)
		{
			// The choice between the two release routines depends only on bit 4.
			if ((flags & 4) == 0)
			{
				FreeCurveMemory((void*)h);
			}
			else
			{
				delete((void*)h, 48);
			}
		}
		return h;
	}

	/// <summary>
	/// Always runs the FamilyThermalProperties destructor, and deletes the object only when bit 1
	/// is set. The returned pointer equals the input and is dangling once the object has been
	/// deleted.
	/// </summary>
	internal static unsafe void* DisposeThermalProperties(FamilyThermalProperties* h, uint flags)
	{
		FamilyThermalProperties_destructor(h);
		if ((flags & 1) != 0)
		{
			delete((void*)h, 40);
		}
		return h;
	}

	/// <summary>
	/// Reads a FamilyPointLocation from a handle by treating the handle as a ProxyLink and asking
	/// ProxyLink_GetManagedObject for the object it links to.
	/// </summary>
	internal static unsafe FamilyPointLocation* GetPointLocation(PointLocationHandle* h)
	{
		return (FamilyPointLocation*)ProxyLink_GetManagedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Points the link at a new FamilyPointLocation. A non-null pointer is first converted to its
	/// native class with ReferenceableClass_GetNativeClass, while null is passed through as a null
	/// native class. It returns the same handle so calls can be chained.
	/// </summary>
	internal static unsafe PointLocationHandle* SetPointLocation(PointLocationHandle* h, FamilyPointLocation* ptr)
	{
		ReferenceableClass* nativeClass;
		// The null test keeps ReferenceableClass_GetNativeClass from being called with a null
		// object.
		if (ptr != null)
		{
			nativeClass = ReferenceableClass_GetNativeClass((ReferenceableClass*)ptr);
		}
		else
		{
			nativeClass = null;
		}
		// The link is always updated, even to null, so setting null leaves the link referring to
		// nothing.
		ProxyLink_UpdateNativeHandle((ProxyLink*)h, nativeClass);
		return h;
	}

	/// <summary>
	/// Zeros the vector handle's first word without freeing any buffer. Use FreeVectorBuffer first
	/// if the buffer should be released.
	/// </summary>
	internal static unsafe NativeRuntime.VectorHandle* ClearVector(NativeRuntime.VectorHandle* h)
	{
		*((long*)h) = 0;
		return h;
	}

	/// <summary>
	/// Destroys the owned Pick, if any, through its virtual destructor and FreePickMemory, then
	/// zeros the slot. When bit 1 of flags is set it also deletes the handle itself. The handle is
	/// zeroed before it is freed, and the returned address must not be used after that free.
	/// </summary>
	internal static unsafe void* DisposePick(PickHandle* h, uint flags)
	{
		Pick* pick = *((Pick**)(h));
		if (pick != null)
		{
			Proxy_destructor_Virtual(pick);
			FreePickMemory((void*)pick);
		}
		*((long*)h) = 0;
		// This second free releases the handle's own storage, separate from the Pick released
		// above.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 8);
		}
		return h;
	}

	/// <summary>
	/// Destroys the ProxyLink stored in the handle and, when bit 1 of flags is set, frees the
	/// handle with a sized delete. The element-link, point-location-link and plain-link versions
	/// below follow the same steps.
	/// </summary>
	internal static unsafe void* DisposeReferenceLink(ReferenceLinkHandle* h, uint flags)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			delete((void*)h, 8);
		}
		return h;
	}

	internal static unsafe void* DisposeElementLink(ElementLinkHandle* h, uint flags)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			delete((void*)h, 8);
		}
		return h;
	}

	internal static unsafe void* DisposePointLocationLink(PointLocationHandle* h, uint flags)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			delete((void*)h, 8);
		}
		return h;
	}

	/// <summary>
	/// Generic form of the link disposer: the link is always destroyed, and the handle memory is
	/// freed only when flags has bit 1 set.
	/// </summary>
	internal static unsafe void* DisposeLink(LinkHandle* h, uint flags)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			delete((void*)h, 8);
		}
		return h;
	}

	/// <summary>
	/// Destroys the link but never frees the handle's memory, which suits handles that live inside
	/// another object or on the stack. The three Release helpers that follow behave the same way.
	/// </summary>
	internal static unsafe void ReleaseReferenceLink(ReferenceLinkHandle* h)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		return;
	}

	internal static unsafe void ReleaseElementLink(ElementLinkHandle* h)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		return;
	}

	internal static unsafe void ReleasePointLocationLink(PointLocationHandle* h)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		return;
	}

	internal static unsafe void ReleaseLink(LinkHandle* h)
	{
		ProxyLink_Destroy((ProxyLink*)h);
		return;
	}

	internal static unsafe void FreeSlot(NativeRuntime.SlotHandle* h)
	{
		return;
	}

	/// <summary>
	/// Empties the slot by writing zero to its first word and returns the handle; nothing the slot
	/// referred to is released.
	/// </summary>
	internal static unsafe NativeRuntime.SlotHandle* ClearSlot(NativeRuntime.SlotHandle* h)
	{
		*((long*)h) = 0;
		return h;
	}

	/// <summary>
	/// Releases a vector's buffer once. When the first word is non-zero, that address goes to
	/// DestroyRange, its memory is released with operator_delete, and the word is set to zero. A
	/// second call, or a call on an empty vector, does nothing.
	/// </summary>
	internal static unsafe void FreeVectorBuffer(NativeRuntime.VectorHandle* h)
	{
		ulong data = (ulong)*((long*)h);
		bool hasData = data != 0;
		if (hasData)
		{
			long address = (long)data;
			// DestroyRange runs before operator_delete, so it works on memory that has not yet
			// been released.
			DestroyRange((std.BufferBlock*)address, (BlockHandle*)address);
			operator_delete((void*)*((long*)h));
			*((long*)h) = 0;
		}
		return;
	}

	/// <summary>
	/// Releases only the memory at _Ptr through operator_delete; it runs no destructors on the
	/// elements, so these must already have been destroyed.
	/// </summary>
	internal static unsafe void DeallocateElementBuffer(NativeRuntime.AllocatorHandle* _Al, std.ElementBuffer* _Ptr, ulong _Count)
	{
		operator_delete((void*)_Ptr);
		return;
	}

	/// <summary>
	/// Reinterprets the vector handle's own address as an allocator handle; no memory is read or
	/// changed.
	/// </summary>
	internal static unsafe NativeRuntime.AllocatorHandle* VectorAsAllocator(NativeRuntime.VectorHandle* h)
	{
		return (NativeRuntime.AllocatorHandle*)h;
	}

	/// <summary>
	/// Returns the handle's address viewed as a pointer to the buffer pointer, so writing through
	/// the result changes the vector's first word.
	/// </summary>
	internal static unsafe std.ElementBuffer** VectorAsBufferPointer(NativeRuntime.VectorHandle* h)
	{
		return (std.ElementBuffer**)h;
	}

	/// <summary>
	/// True exactly when the vector's first word is non-zero, which is the same test
	/// FreeVectorBuffer uses to decide whether there is anything to free.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasVectorData(NativeRuntime.VectorHandle* h)
	{
		bool result;
		if ((*((long*)h)) == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Same reinterpretation as VectorAsBufferPointer: the result aliases the handle's first word.
	/// </summary>
	internal static unsafe std.ElementBuffer** VectorAsBufferHandle(NativeRuntime.VectorHandle* h)
	{
		return (std.ElementBuffer**)h;
	}

	/// <summary>
	/// Frees p with operator_delete without destroying any elements, like DeallocateElementBuffer.
	/// </summary>
	internal static unsafe void DeallocateRaw(NativeRuntime.AllocatorHandle* h, void* p, ulong count)
	{
		operator_delete((void*)p);
		return;
	}

	/// <summary>
	/// Hands the document proxy to ConvertDocumentProxyToControlledConstDocAccess, which writes the
	/// native document access pointer through nativeObj.
	/// </summary>
	internal static unsafe void MarshalDocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertDocumentProxyToControlledConstDocAccess(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalElementIdToNative(ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertElementIdProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalIntFromNative(int* nativeObj, ref int managedObj)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Enum values cross the boundary as their raw int, with no range check. For example, managed
	/// value 3 is stored as native 3 whether or not the native enum defines 3. Every other enum
	/// marshaler in this file uses the same rule.
	/// </summary>
	internal static unsafe void MarshalAdaptivePointTypeToNative(ref Autodesk.Revit.Proxy.DB.AdaptivePointTypeProxy managedObj, AdaptivePointType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	/// <summary>
	/// Plain int copy; convParam has no effect on the result.
	/// </summary>
	internal static unsafe void MarshalIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = managedObj;
	}

	internal static unsafe void MarshalAdaptivePointOrientationFromNative(AdaptivePointOrientationType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy managedObj)
	{
		// Reads the native enum as an int and casts it. A number with no matching managed member
		// still becomes that number, so callers that switch on the result should handle unknown
		// values.
		managedObj = ((Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalAdaptivePointOrientationToNative(ref Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy managedObj, AdaptivePointOrientationType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalAdaptivePointConstraintFromNative(AdaptivePointConstraintType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalAdaptivePointConstraintToNative(ref Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy managedObj, AdaptivePointConstraintType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	/// <summary>
	/// The family symbol's conversion is delegated entirely to ConvertFamilySymbolProxyToNative,
	/// including how it treats a null proxy.
	/// </summary>
	internal static unsafe void MarshalFamilySymbolToNative(ref Autodesk.Revit.Proxy.DB.FamilySymbolProxy managedObj, FamilySymbol** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertFamilySymbolProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalFamilyInstanceToNative(ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertFamilyInstanceProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalADocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertDocumentProxyToADocument(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalFamilyInstanceFromNative(FamilyInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj)
	{
		ConvertFamilyInstanceToProxy(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalTransformToNative(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertTransformProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Converts a native ElementId list to a managed IList through the RevitAPIProxies array
	/// converter; the new tag value selects the array-conversion overload.
	/// </summary>
	internal static unsafe void MarshalElementIdListFromNative(ElementIdListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
	{
		// The tag is a fresh default instance, used only for its type to pick the overload.
		_api_proxytype_tag_arr tag = new _api_proxytype_tag_arr();
		RevitAPIProxies_ElemenentIdArray_To_DotNetList(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalStructuralTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy managedObj, StructuralType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralTypeFromNative(StructuralType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalElementIdFromNative(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
	}

	internal static unsafe void MarshalStructuralInstanceUsageToNative(ref Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy managedObj, StructuralInstanceUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralInstanceUsageFromNative(StructuralInstanceUsage.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalStructuralMaterialTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy managedObj, StructuralMaterialType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralMaterialTypeFromNative(StructuralMaterialType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalDoubleFromNative(double* nativeObj, ref double managedObj)
	{
		managedObj = *((double*)nativeObj);
	}

	internal static unsafe void MarshalDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((double*)nativeObj) = managedObj;
	}

	internal static unsafe void MarshalColumnJustificationFromNative(ColumnAttachmentJustification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ColumnAttachmentJustificationProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.ColumnAttachmentJustificationProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalColumnCutStyleFromNative(ColumnAttachmentCutStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ColumnAttachmentCutStyleProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.ColumnAttachmentCutStyleProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalElementToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertElementProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalColumnCutStyleToNative(ref Autodesk.Revit.Proxy.DB.ColumnAttachmentCutStyleProxy managedObj, ColumnAttachmentCutStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalColumnJustificationToNative(ref Autodesk.Revit.Proxy.DB.ColumnAttachmentJustificationProxy managedObj, ColumnAttachmentJustification.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalColumnAttachmentFromNative(ColumnAttachment* nativeObj, ref Autodesk.Revit.Proxy.DB.ColumnAttachmentProxy managedObj)
	{
		ConvertColumnAttachmentToProxy(nativeObj, ref managedObj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPickNull(PickHandle* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	internal static unsafe void MarshalFamilyInstanceReferenceTypeToNative(ref Autodesk.Revit.Proxy.DB.FamilyInstanceReferenceTypeProxy managedObj, FamilyInstanceReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	/// <summary>
	/// Converts a native reference list to managed ReferenceProxy objects through the owner-array
	/// converter; the owner tag selects the overload that treats the native list as owning its
	/// elements.
	/// </summary>
	internal static unsafe void MarshalReferenceListFromNative(ReferenceListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj)
	{
		// The fresh tag value matters only as a type for choosing the converter overload.
		_api_proxytype_tag_ownerarr tag = new _api_proxytype_tag_ownerarr();
		RevitAPIProxies_PickArrayOwner_To_DotNetList(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalReferenceToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertReferenceProxyToPick(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalFamilyInstanceReferenceTypeFromNative(FamilyInstanceReferenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyInstanceReferenceTypeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.FamilyInstanceReferenceTypeProxy)(*((int*)nativeObj)));
	}

	/// <summary>
	/// Turns a Pick handle into a ReferenceProxy through the owner converter. Unlike the section,
	/// curve and profile marshalers, it makes no null test of its own before converting.
	/// </summary>
	internal static unsafe void MarshalReferenceFromNative(PickHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj)
	{
		_api_proxytype_tag_owner tag = new _api_proxytype_tag_owner();
		RevitAPIProxies_PickOwner_To_DotNetObject(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Builds a new managed string from the characters AString_c_str exposes. The managed string is
	/// a separate object, so it stays valid if the native string changes or is freed later.
	/// </summary>
	internal static unsafe void MarshalStringFromNative(AString* nativeObj, ref string managedObj)
	{
		managedObj = new string(AString_c_str(nativeObj));
	}

	internal static unsafe void MarshalTransformFromNative(Trf* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
	{
		ConvertTransformToProxy(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalSectionShapeFromNative(StructuralSectionShape.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionShapeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionShapeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalSectionShapeToNative(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionShapeProxy managedObj, StructuralSectionShape.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalFamilyPlacementTypeFromNative(FamilyPlacementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyPlacementTypeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.FamilyPlacementTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalElementIdSetFromNative(crs_impl.ElementIdSetHandle* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_set tag = new _api_proxytype_tag_set();
		RevitAPIProxies_ElementIdSet_To_DotNetISetElementId(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Fills the native string map from a managed dictionary using the
	/// dictionary-to-PropertyContainer converter, passing convParam on to it.
	/// </summary>
	internal static unsafe void MarshalStringMapToNative(ref System.Collections.Generic.IDictionary<string, string> managedObj, NativeRuntime.StringMapHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_map tag = new _api_proxytype_tag_map();
		RevitAPIProxies_DotNetDictionaryStringString_To_PropertyContainer(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Reverse of the previous method: fills the managed dictionary from the native
	/// PropertyContainer.
	/// </summary>
	internal static unsafe void MarshalStringMapFromNative(NativeRuntime.StringMapHandle* nativeObj, ref System.Collections.Generic.IDictionary<string, string> managedObj)
	{
		_api_proxytype_tag_map tag = new _api_proxytype_tag_map();
		RevitAPIProxies_PropertyContainer_To_DotNetDictionaryStringString(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Reports an empty thermal-properties handle by testing its first word for zero, the same test
	/// the Detach and Reset helpers use.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsThermalPropertiesNull(ThermalPropertiesHandle* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsStructuralSectionNull(SectionHandle* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	internal static unsafe void MarshalThermalPropertiesFromNative(ThermalPropertiesHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyThermalPropertiesProxy managedObj)
	{
		_api_proxytype_tag_owner tag = new _api_proxytype_tag_owner();
		RevitAPIProxies_FamilyThermalPropertiesOwner_To_DotNetObject(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalThermalPropertiesToNative(ref Autodesk.Revit.Proxy.DB.FamilyThermalPropertiesProxy managedObj, FamilyThermalProperties** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertFamilyThermalPropertiesProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Yields null for an empty section handle and otherwise lets ConvertStructuralSectionToProxy
	/// build the proxy. The converter therefore never sees a null section. The parameter-value,
	/// curve and profile marshalers below repeat this pattern.
	/// </summary>
	internal static unsafe void MarshalStructuralSectionFromNative(SectionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj)
	{
		// The handle's first word is read as unsigned only to compare it with zero.
		if ((*((ulong*)nativeObj)) == 0)
		{
			managedObj = null;
		}
		else
		{
			ConvertStructuralSectionToProxy(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void MarshalStructuralSectionToNative(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, StructuralSection** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertStructuralSectionProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalProfileFamilyUsageToNative(ref Autodesk.Revit.Proxy.DB.ProfileFamilyUsageProxy managedObj, ProfileFamilyUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalElementIdCollectionFromNative(crs_impl.ElementIdSetHandle* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_set tag = new _api_proxytype_tag_set();
		RevitAPIProxies_ElementIdSet_To_DotNetISetElementId(nativeObj, ref managedObj, tag);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsParameterValueNull(MovableSlot* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	/// <summary>
	/// Returns a null proxy for an empty slot; otherwise the ParameterValue converter fills
	/// managedObj.
	/// </summary>
	internal static unsafe void MarshalParameterValueFromNative(MovableSlot* nativeObj, ref Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj)
	{
		if ((*((ulong*)nativeObj)) == 0)
		{
			managedObj = null;
		}
		else
		{
			ConvertParameterValueToProxy(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void MarshalSectionAnalysisParamsFromNative(StructuralSectionAnalysisParams* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy managedObj)
	{
		ConvertSectionAnalysisParamsToProxy(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalSectionGeneralShapeFromNative(StructuralSectionGeneralShape.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralShapeProxy managedObj)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralShapeProxy)(*((int*)nativeObj)));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCurveNull(CurveHandle* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProfileNull(ProfileHandle* x, void* hint)
	{
		bool ret = (*((long*)x)) == 0;
		return ret;
	}

	/// <summary>
	/// Null-guarded curve conversion: an empty handle gives null and the converter is skipped.
	/// </summary>
	internal static unsafe void MarshalCurveFromNative(CurveHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj)
	{
		if ((*((ulong*)nativeObj)) == 0)
		{
			managedObj = null;
		}
		else
		{
			ConvertCurveToProxy(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Same null guard for profiles before ConvertProfileToProxy runs.
	/// </summary>
	internal static unsafe void MarshalProfileFromNative(ProfileHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ProfileProxy managedObj)
	{
		if ((*((ulong*)nativeObj)) == 0)
		{
			managedObj = null;
		}
		else
		{
			ConvertProfileToProxy(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Passes the buffer to DestroyRange without releasing its memory; the memory can then be
	/// released with DeallocateElementBuffer.
	/// </summary>
	internal static unsafe void DeallocateBuffer(NativeRuntime.AllocatorHandle* _Al, std.ElementBuffer* _Ptr)
	{
		DestroyRange((std.BufferBlock*)_Ptr, (BlockHandle*)_Ptr);
	}

	internal static unsafe FamilyThermalProperties* PeekThermalProperties(ThermalPropertiesHandle* h)
	{
		FamilyThermalProperties* ret = *((FamilyThermalProperties**)h);
		return ret;
	}

	/// <summary>
	/// Performs the same conversion as MarshalDocumentToNative; the tag type selects this overload.
	/// The Tagged methods that follow likewise match their untagged counterparts.
	/// </summary>
	internal static unsafe void MarshalDocumentToNativeTagged(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertDocumentProxyToControlledConstDocAccess(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same ElementId conversion as MarshalElementIdToNative, except that the proxy arrives by
	/// value rather than by ref.
	/// </summary>
	internal static unsafe void MarshalElementIdToNativeTagged(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
	{
		ConvertElementIdProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Copies the native int unchanged, like MarshalIntFromNative.
	/// </summary>
	internal static unsafe void MarshalIntFromNativeTagged(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *((int*)nativeObj);
	}

	/// <summary>
	/// Writes the enum's raw int, with no range check, just as the untagged form does.
	/// </summary>
	internal static unsafe void MarshalAdaptivePointTypeToNativeTagged(ref Autodesk.Revit.Proxy.DB.AdaptivePointTypeProxy managedObj, AdaptivePointType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalIntToNativeTagged(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*((int*)nativeObj) = managedObj;
	}

	internal static unsafe void MarshalAdaptivePointOrientationFromNativeTagged(AdaptivePointOrientationType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalAdaptivePointOrientationToNativeTagged(ref Autodesk.Revit.Proxy.DB.AdaptivePointOrientationTypeProxy managedObj, AdaptivePointOrientationType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalAdaptivePointConstraintFromNativeTagged(AdaptivePointConstraintType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalAdaptivePointConstraintToNativeTagged(ref Autodesk.Revit.Proxy.DB.AdaptivePointConstraintTypeProxy managedObj, AdaptivePointConstraintType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	/// <summary>
	/// Delegates to the same family-symbol converter as the untagged form.
	/// </summary>
	internal static unsafe void MarshalFamilySymbolToNativeTagged(ref Autodesk.Revit.Proxy.DB.FamilySymbolProxy managedObj, FamilySymbol** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertFamilySymbolProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalFamilyInstanceToNativeTagged(ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertFamilyInstanceProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalADocumentToNativeTagged(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertDocumentProxyToADocument(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalFamilyInstanceFromNativeTagged(FamilyInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertFamilyInstanceToProxy(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalTransformToNativeTagged(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertTransformProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalStructuralTypeToNativeTagged(ref Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy managedObj, StructuralType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralTypeFromNativeTagged(StructuralType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy)(*((int*)nativeObj)));
	}

	/// <summary>
	/// Builds a new ElementIdProxy from the native ElementId value, exactly as
	/// MarshalElementIdFromNative does.
	/// </summary>
	internal static unsafe void MarshalElementIdFromNativeTagged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
	}

	internal static unsafe void MarshalStructuralInstanceUsageToNativeTagged(ref Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy managedObj, StructuralInstanceUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralInstanceUsageFromNativeTagged(StructuralInstanceUsage.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralInstanceUsageProxy)(*((int*)nativeObj)));
	}

	internal static unsafe void MarshalStructuralMaterialTypeToNativeTagged(ref Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy managedObj, StructuralMaterialType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = ((int)managedObj);
	}

	internal static unsafe void MarshalStructuralMaterialTypeFromNativeTagged(StructuralMaterialType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StructuralMaterialTypeProxy)(*((int*)nativeObj)));
	}

	/// <summary>
	/// Plain double copy; the tag has no effect on the value read.
	/// </summary>
	internal static unsafe void MarshalDoubleFromNativeTagged(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *((double*)nativeObj);
	}

	internal static unsafe void MarshalDoubleToNativeTagged(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*((double*)nativeObj) = managedObj;
	}

	/// <summary>
	/// Casts the native justification int to the managed enum; as with the other enums, an
	/// undefined number is passed through as that number.
	/// </summary>
	internal static unsafe void MarshalColumnJustificationFromNativeTagged(ColumnAttachmentJustification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ColumnAttachmentJustificationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = ((Autodesk.Revit.Proxy.DB.ColumnAttachmentJustificationProxy)(*((int*)nativeObj)));
	}
} /* Module1 */
