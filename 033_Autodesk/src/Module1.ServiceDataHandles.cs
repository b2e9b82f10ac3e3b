/*
 * Bridges managed code and native structures by treating each handle, link or slot as an 8-byte
 * word that is read and written through pointer casts. Set* methods bind a native object pointer
 * into a link and Get* methods read it back through GetLinkedObject, while Dispose* and Release*
 * methods tear down links and owned pointers, zeroing slots so that a repeated release finds
 * nothing to free. Dispose* methods take a flags word: bit 0 also frees the object's own storage,
 * and where bit 2 is checked it chooses a sized delete over the alternate release routine.
 * Marshal*, Read* and Write* methods convert single values and proxies in each direction, and the
 * Marshal*Data methods map a null native pointer to a null proxy. GCHandle helpers keep managed
 * objects reachable behind a native word as Normal handles until those handles are freed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using APIUnmanagedBoxes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Steel;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	/// <summary>
	/// Reads the GCHandle stored in the first 8 bytes of source and allocates a second Normal
	/// handle to the same target, writing it into h. Source is left unchanged, so the two words now
	/// hold independent handles that must each be freed, and the target stays reachable until both
	/// are.
	/// </summary>
	[SpecialName]
	internal unsafe static GCHandleReleaser* CloneGcHandle(GCHandleReleaser* h, GCHandleReleaser* source)
	{
		IntPtr sourcePtr = new IntPtr(*(long*)source);
		GCHandle sourceHandle = GCHandle.FromIntPtr(sourcePtr);
		IntPtr clonePtr = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target, GCHandleType.Normal));
		*(long*)h = (long)clonePtr;
		return h;
	}

	/// <summary>
	/// Allocates a Normal GCHandle for pObject and stores its IntPtr form as the 8-byte value of h,
	/// overwriting whatever h held. The Type stays reachable until that handle is freed.
	/// </summary>
	internal unsafe static ajd* WrapTypeInGcHandle(ajd* h, Type pObject)
	{
		IntPtr handlePtr = GCHandle.ToIntPtr(GCHandle.Alloc(pObject, GCHandleType.Normal));
		*(long*)h = (long)handlePtr;
		return h;
	}

	/// <summary>
	/// Zeroes the handle word without freeing anything it referred to, so it should only be applied
	/// to a fresh or already released slot.
	/// </summary>
	internal unsafe static crs_impl.ElementIdSetHandle* ResetHandle(crs_impl.ElementIdSetHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Runs jfd on the subelement, then frees its 32-byte storage only when bit 0 of flags is set;
	/// flags 1 destroys and frees, while flags 0 only destroys. h is returned either way, so after
	/// a freeing call the result must not be dereferenced.
	/// </summary>
	internal unsafe static void* DisposeSubelement(Subelement* h, uint flags)
	{
		jfd(h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 32uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Delegates the assignment to hcu through the ProxyLinkHandleD view of both operands and
	/// returns h so that calls can chain.
	/// </summary>
	[SpecialName]
	internal unsafe static ProxyLinkHandleE* AssignNativeValue(ProxyLinkHandleE* h, ProxyLinkHandleE* source)
	{
		hcu((ProxyLinkHandleD*)h, (ProxyLinkHandleD*)source);
		return h;
	}

	/// <summary>
	/// Destroys the pick with jfe, then checks flags. With bit 0 clear the storage is left alone;
	/// with bit 0 set and bit 2 clear it is released through iqb; with both set (flags 5) it goes
	/// through a 48-byte sized delete.
	/// </summary>
	internal unsafe static void* DisposePick(Pick* h, uint flags)
	{
		jfe(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				iqb((void*)h);
			}
			else
			{
				delete((void*)h, 48uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Follows the DisposePick flag scheme, with jgg as the destructor, FreeSpecialParameterValue
	/// as the default release and a 32-byte sized delete when bit 2 is set.
	/// </summary>
	internal unsafe static void* DisposeSpecialParameterValue(SpecialParameterValue* h, uint flags)
	{
		jgg(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeSpecialParameterValue((void*)h);
			}
			else
			{
				delete((void*)h, 32uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Follows the same flag scheme: jgf destroys, irm releases when bit 2 is clear, and a 32-byte
	/// delete is used when it is set.
	/// </summary>
	internal unsafe static void* DisposeDoubleParameterValue(DoubleParameterValue* h, uint flags)
	{
		jgf(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				irm((void*)h);
			}
			else
			{
				delete((void*)h, 32uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Only bit 0 is consulted here. With it set, the 184-byte message is freed after jge runs;
	/// there is no alternate release path.
	/// </summary>
	internal unsafe static void* DisposeFailureMessage(FailureMessage* h, uint flags)
	{
		jge(h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 184uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// count is measured in 4-byte elements, so count 5 moves 20 bytes; memmove copies correctly
	/// even when the two ranges overlap.
	/// </summary>
	internal unsafe static void CopyBlocks32(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 4uL);
	}

	/// <summary>
	/// Reads the object bound to the link in h and reinterprets it as code-checking service data.
	/// SetCodeCheckingServiceData is the method that binds it.
	/// </summary>
	internal unsafe static CodeCheckingParameterServiceData* GetCodeCheckingServiceData(agk* h)
	{
		return (CodeCheckingParameterServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Binds ptr to the link in h. A non-null pointer is first converted by ToReferenceable, a null
	/// one is passed on as null, and CreateProxyLink writes the link into h before h is returned.
	/// Every Set* method below repeats these steps with only the pointer types changed.
	/// </summary>
	internal unsafe static agk* SetCodeCheckingServiceData(agk* h, CodeCheckingParameterServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Uses 8-byte elements: count 3 copies 24 bytes.
	/// </summary>
	internal unsafe static void CopyBlocks64(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// Uses 24-byte elements: count 2 copies 48 bytes.
	/// </summary>
	internal unsafe static void CopyBlocks24(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 24uL);
	}

	/// <summary>
	/// Counterpart of SetStructuralConnectionTypeInfo; it reads through the shared link helper and
	/// returns null-equivalent results exactly as GetLinkedObject does.
	/// </summary>
	internal unsafe static StructuralConnectionTypeInfoData* GetStructuralConnectionTypeInfo(agl* h)
	{
		return (StructuralConnectionTypeInfoData*)GetLinkedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Uses the same binding steps as SetCodeCheckingServiceData, typed for structural connection
	/// type info.
	/// </summary>
	internal unsafe static agl* SetStructuralConnectionTypeInfo(agl* h, StructuralConnectionTypeInfoData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Uses 40-byte elements: count 3 copies 120 bytes.
	/// </summary>
	internal unsafe static void CopyBlocks40(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 40uL);
	}

	internal unsafe static void ReleaseBuffer(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reads the linked object for a connection-type-changed link; pairs with
	/// SetConnectionTypeChangedData.
	/// </summary>
	internal unsafe static ConnectionTypeChangedServiceData* GetConnectionTypeChangedData(ConnectionTypeChangedWeakPtr* h)
	{
		return (ConnectionTypeChangedServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Null input is bound as a null link; non-null input is converted by ToReferenceable first.
	/// </summary>
	internal unsafe static ConnectionTypeChangedWeakPtr* SetConnectionTypeChangedData(ConnectionTypeChangedWeakPtr* h, ConnectionTypeChangedServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked beam-section object; the cast only reinterprets the pointer GetLinkedObject
	/// returns.
	/// </summary>
	internal unsafe static IExtElemChangeBeamSection* GetExtElemChangeBeamSection(IExtElemChangeBeamSectionWeakPtr* h)
	{
		return (IExtElemChangeBeamSection*)GetLinkedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Binds a beam-section object using the null-or-ToReferenceable rule shared by all Set*
	/// methods.
	/// </summary>
	internal unsafe static IExtElemChangeBeamSectionWeakPtr* SetExtElemChangeBeamSection(IExtElemChangeBeamSectionWeakPtr* h, IExtElemChangeBeamSection* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked framing profile data; pairs with SetFramingProfileData.
	/// </summary>
	internal unsafe static FramingProfileServiceData* GetFramingProfileData(FramingProfileServiceDataWeakPtr* h)
	{
		return (FramingProfileServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static FramingProfileServiceDataWeakPtr* SetFramingProfileData(FramingProfileServiceDataWeakPtr* h, FramingProfileServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	internal unsafe static void NoOpRelease(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reads the linked hole definition data; pairs with SetHoleDefinitionData.
	/// </summary>
	internal unsafe static HoleDefinitionServiceData* GetHoleDefinitionData(HoleDefinitionServiceDataWeakPtr* h)
	{
		return (HoleDefinitionServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static HoleDefinitionServiceDataWeakPtr* SetHoleDefinitionData(HoleDefinitionServiceDataWeakPtr* h, HoleDefinitionServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked modify-connection-parameters data.
	/// </summary>
	internal unsafe static ModifyConnectionParametersServiceData* GetModifyConnectionParametersData(ModifyConnectionParametersWeakPointer* h)
	{
		return (ModifyConnectionParametersServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static ModifyConnectionParametersWeakPointer* SetModifyConnectionParametersData(ModifyConnectionParametersWeakPointer* h, ModifyConnectionParametersServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked modify-connection-ranges data.
	/// </summary>
	internal unsafe static ModifyConnectionRangesServiceData* GetModifyConnectionRangesData(ModifyConnectionRangesWeakPointer* h)
	{
		return (ModifyConnectionRangesServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static ModifyConnectionRangesWeakPointer* SetModifyConnectionRangesData(ModifyConnectionRangesWeakPointer* h, ModifyConnectionRangesServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked connections provider object.
	/// </summary>
	internal unsafe static IStructuralConnectionsProvider* GetStructuralConnectionsProvider(StructuralConnectionsProviderWeakPointer* h)
	{
		return (IStructuralConnectionsProvider*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static StructuralConnectionsProviderWeakPointer* SetStructuralConnectionsProvider(StructuralConnectionsProviderWeakPointer* h, IStructuralConnectionsProvider* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked connections provider data.
	/// </summary>
	internal unsafe static StructuralConnectionsProviderData* GetStructuralConnectionsProviderData(StructuralConnectionsProviderDataWeakPointer* h)
	{
		return (StructuralConnectionsProviderData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static StructuralConnectionsProviderDataWeakPointer* SetStructuralConnectionsProviderData(StructuralConnectionsProviderDataWeakPointer* h, StructuralConnectionsProviderData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Reads the linked structural sections data; DisposeStructuralSectionsLink and
	/// ReleaseStructuralSectionsLink take the same ail type.
	/// </summary>
	internal unsafe static StructuralSectionsServiceData* GetStructuralSectionsData(ail* h)
	{
		return (StructuralSectionsServiceData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static ail* SetStructuralSectionsData(ail* h, StructuralSectionsServiceData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	internal unsafe static void ReleaseSectionBuffer(ulong count, void* buffer)
	{
	}

	internal unsafe static void ReleaseSectionBuffer2(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reads the linked element definition data; the ais link is torn down by
	/// DisposeStructuralElementDefinitionLink or ReleaseStructuralElementDefinitionLink.
	/// </summary>
	internal unsafe static StructuralElementDefinitionData* GetStructuralElementDefinitionData(ais* h)
	{
		return (StructuralElementDefinitionData*)GetLinkedObject((ProxyLink*)h);
	}

	internal unsafe static ais* SetStructuralElementDefinitionData(ais* h, StructuralElementDefinitionData* ptr)
	{
		ReferenceableClass* data;
		if (ptr != null)
		{
			data = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			data = null;
		}
		CreateProxyLink((ProxyLink*)h, data);
		return h;
	}

	/// <summary>
	/// Indexes an array of 8-byte entries whose base address is stored in h: n 3 on base B yields B
	/// + 24. n is not checked, so the caller must keep it within the array and make sure the base
	/// is set.
	/// </summary>
	internal unsafe static NativeWord122* GetElementPointerAt(NativeHandleTwo* h, int n)
	{
		return (NativeWord122*)(n * 8L + *(long*)h);
	}

	/// <summary>
	/// Clears the vector's pointer word without releasing its storage; ReleaseAspBuffer is the path
	/// that frees it.
	/// </summary>
	internal unsafe static crs.asp* ResetAspVector(crs.asp* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Uses the same 8-byte stride as GetElementPointerAt: n 2 on base B yields B + 16.
	/// </summary>
	internal unsafe static NativeWord043* GetLinkElementPointer(NativeHandleFive* h, int n)
	{
		return (NativeWord043*)(n * 8L + *(long*)h);
	}

	/// <summary>
	/// Transfers ownership: returns the stored message pointer and zeroes the slot, so the handle
	/// no longer refers to it and the caller becomes responsible for it. An empty slot yields null.
	/// </summary>
	internal unsafe static FailureMessage* TakeFailureMessage(FailureMessageHandle* h)
	{
		long message = *(long*)h;
		*(long*)h = 0L;
		return (FailureMessage*)message;
	}

	/// <summary>
	/// Uses the same 8-byte stride over the base stored at h, yielding the address of slot n rather
	/// than its contents.
	/// </summary>
	internal unsafe static CurveLoopHandle* GetCurveLoopElementPointer(NativeHandleSeven* h, int n)
	{
		return (CurveLoopHandle*)(n * 8L + *(long*)h);
	}

	/// <summary>
	/// Works like WrapTypeInGcHandle, but typed for a GCHandleReleaser slot; the new Normal handle
	/// replaces whatever word h held.
	/// </summary>
	internal unsafe static GCHandleReleaser* AllocGcHandleForType(GCHandleReleaser* h, Type type)
	{
		IntPtr handlePtr = GCHandle.ToIntPtr(GCHandle.Alloc(type, GCHandleType.Normal));
		*(long*)h = (long)handlePtr;
		return h;
	}

	/// <summary>
	/// Returns the stored pointer word itself, which is null when the container holds no buffer;
	/// IsGtNonNull tests the same word.
	/// </summary>
	internal unsafe static std.AllocatedBlock* GetFirstItem(crs.gt* h)
	{
		return (std.AllocatedBlock*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsGtNonNull(crs.gt* h)
	{
		return *(long*)h != 0L;
	}

	/// <summary>
	/// Clears without freeing; ReleaseGtBuffer is the freeing path.
	/// </summary>
	internal unsafe static crs.gt* ResetGtPointer(crs.gt* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Owns the curve loop in its slot. If one is present it is destructed and released through
	/// irg, then the slot is zeroed so a later call sees null. Bit 0 of flags additionally frees
	/// the 8-byte handle itself.
	/// </summary>
	internal unsafe static void* DisposeCurveLoopHandle(CurveLoopHandle* h, uint flags)
	{
		CurveLoop* loop = (CurveLoop*)(*(long*)h);
		if (loop != null)
		{
			DestructCurveLoop(loop);
			irg((void*)loop);
		}
		*(long*)h = 0L;
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Applies the same owning pattern to a Pick, destroying it with jfe and releasing it through
	/// iqb, as DisposePick does with flags 1.
	/// </summary>
	internal unsafe static void* DisposePickHandle(NativeWord043* h, uint flags)
	{
		Pick* pick = (Pick*)(*(long*)h);
		if (pick != null)
		{
			jfe(pick);
			iqb((void*)pick);
		}
		*(long*)h = 0L;
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Bit 0 frees the 16-byte id after DestructFailureDefinitionId has run.
	/// </summary>
	internal unsafe static void* DisposeFailureDefinitionId(FailureDefinitionId* h, uint flags)
	{
		DestructFailureDefinitionId(h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 16uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// The owned subelement is destroyed and freed with its 32-byte size, matching
	/// DisposeSubelement with flags 1, before the slot is zeroed and, under bit 0, the 8-byte
	/// handle is freed.
	/// </summary>
	internal unsafe static void* DisposeSubelementHandle(NativeWord122* h, uint flags)
	{
		Subelement* subelement = (Subelement*)(*(long*)h);
		if (subelement != null)
		{
			jfd(subelement);
			delete((void*)subelement, 32uL);
		}
		*(long*)h = 0L;
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Tears down the link in h, and bit 0 also frees the 8-byte link slot. Every Dispose*Link
	/// method below differs only in its pointer type.
	/// </summary>
	internal unsafe static void* DisposeStructuralElementDefinitionLink(ais* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeAirLink(air* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeAiqLink(aiq* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeStructuralSectionsLink(ail* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeStructuralConnectionsProviderLink(StructuralConnectionsProviderDataWeakPointer* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeStructuralConnectionsLink(StructuralConnectionsProviderWeakPointer* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeModifyConnectionRangesLink(ModifyConnectionRangesWeakPointer* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeModifyConnectionParametersLink(ModifyConnectionParametersWeakPointer* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeHoleDefinitionLink(HoleDefinitionServiceDataWeakPtr* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeFramingProfileLink(FramingProfileServiceDataWeakPtr* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeExtElemChangeLink(IExtElemChangeBeamSectionWeakPtr* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeAgnLink(ExtElemChangeBeamSectionRegistryWeakPtr* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeConnectionTypeChangedLink(ConnectionTypeChangedWeakPtr* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeStructuralConnectionTypeInfoLink(agl* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	internal unsafe static void* DisposeCodeCheckingLink(agk* h, uint flags)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Tears down the link but never frees the slot, so the slot's memory stays with whoever holds
	/// it. The Release*Link methods below repeat this for each link type.
	/// </summary>
	internal unsafe static void ReleaseStructuralElementDefinitionLink(ais* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseAirLink(air* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseAiqLink(aiq* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseStructuralSectionsLink(ail* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseStructuralConnectionsProviderLink(StructuralConnectionsProviderDataWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseStructuralConnectionsLink(StructuralConnectionsProviderWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseModifyConnectionRangesLink(ModifyConnectionRangesWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseModifyConnectionParametersLink(ModifyConnectionParametersWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseHoleDefinitionLink(HoleDefinitionServiceDataWeakPtr* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseFramingProfileLink(FramingProfileServiceDataWeakPtr* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseExtElemChangeLink(IExtElemChangeBeamSectionWeakPtr* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseAgnLink(ExtElemChangeBeamSectionRegistryWeakPtr* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseConnectionTypeChangedLink(ConnectionTypeChangedWeakPtr* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseStructuralConnectionTypeInfoLink(agl* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseCodeCheckingLink(agk* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Reads the base pointer word, giving the same result as GetElementPointerAt with n 0.
	/// </summary>
	internal unsafe static NativeWord122* GetAkxValue(NativeHandleTwo* h)
	{
		return (NativeWord122*)(*(long*)h);
	}

	internal unsafe static void NoOpAszRelease(crs.asz* h)
	{
	}

	/// <summary>
	/// Zeroes the pointer word without any release.
	/// </summary>
	internal unsafe static crs.asz* ResetAszPointer(crs.asz* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Frees the vector's buffer only when the pointer word is non-zero. idg receives the address
	/// value in both arguments, jvh releases the block and the word is zeroed, so a second call
	/// does nothing.
	/// </summary>
	internal unsafe static void ReleaseAspBuffer(crs.asp* h)
	{
		ulong address = (ulong)(*(long*)h);
		if (address != 0)
		{
			long size = (long)address;
			idg(size, size);
			jvh((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Returns the base pointer word, equal to GetLinkElementPointer with n 0.
	/// </summary>
	internal unsafe static NativeWord043* GetLinkValue(NativeHandleFive* h)
	{
		return (NativeWord043*)(*(long*)h);
	}

	/// <summary>
	/// Returns the base pointer word, equal to GetCurveLoopElementPointer with n 0.
	/// </summary>
	internal unsafe static CurveLoopHandle* GetCurveLoopValue(NativeHandleSeven* h)
	{
		return (CurveLoopHandle*)(*(long*)h);
	}

	/// <summary>
	/// Performs the same release and zeroing as DisposeCurveLoopHandle but never frees the handle
	/// slot.
	/// </summary>
	internal unsafe static void ReleaseCurveLoopPointer(CurveLoopHandle* h)
	{
		CurveLoop* loop = (CurveLoop*)(*(long*)h);
		if (loop != null)
		{
			DestructCurveLoop(loop);
			irg((void*)loop);
		}
		*(long*)h = 0L;
	}

	internal unsafe static void NoOpHfRelease(crs.hf* h)
	{
	}

	/// <summary>
	/// Zeroes the pointer word without any release.
	/// </summary>
	internal unsafe static crs.hf* ResetHfPointer(crs.hf* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Views the container's first word as a pointer-to-block slot; no data moves.
	/// </summary>
	internal unsafe static std.AllocatedBlock** CastGtToHoArray(crs.gt* h)
	{
		return (std.AllocatedBlock**)h;
	}

	/// <summary>
	/// Uses the same guard and zeroing as ReleaseAspBuffer, with idh in place of idg.
	/// </summary>
	internal unsafe static void ReleaseGtBuffer(crs.gt* h)
	{
		ulong address = (ulong)(*(long*)h);
		if (address != 0)
		{
			long size = (long)address;
			idh(size, size);
			jvh((void*)(*(long*)h));
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Destroys with DestructCurveLoop. Under bit 0 the storage is released through irg, or through
	/// a 40-byte sized delete when bit 2 is also set.
	/// </summary>
	internal unsafe static void* DisposeCurveLoop(CurveLoop* h, uint flags)
	{
		DestructCurveLoop(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				irg((void*)h);
			}
			else
			{
				delete((void*)h, 40uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Releases _Ptr through jvh, the same routine the buffer release methods use.
	/// </summary>
	internal unsafe static void DeallocateHnBuffer(crs.AllocatorHandle* _Al, std.AllocatedBlock* _Ptr, ulong _Count)
	{
		jvh((void*)_Ptr);
	}

	/// <summary>
	/// Uses 8-byte elements: count 4 copies 32 bytes.
	/// </summary>
	internal unsafe static void CopyBlocks64b(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	internal unsafe static void CopyBlocks64c(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	internal unsafe static void DeallocateAtmBuffer(crs.AllocatorCarrier* _Al, std.NodeStorage* _Ptr, ulong _Count)
	{
		jvh((void*)_Ptr);
	}

	internal unsafe static void CopyBlocks64d(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool overlapping)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// Reinterprets the vector address as its allocator view; no data moves.
	/// </summary>
	internal unsafe static crs.AllocatorCarrier* CastAspToAtm(crs.asp* h)
	{
		return (crs.AllocatorCarrier*)h;
	}

	/// <summary>
	/// Views the vector's first word as a pointer-to-node slot.
	/// </summary>
	internal unsafe static std.NodeStorage** CastAspToAtnArray(crs.asp* h)
	{
		return (std.NodeStorage**)h;
	}

	/// <summary>
	/// Returns true when the vector's pointer word is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAspNonNull(crs.asp* h)
	{
		return *(long*)h != 0L;
	}

	/// <summary>
	/// Reinterprets the container address as its allocator view.
	/// </summary>
	internal unsafe static crs.AllocatorHandle* CastGtToHn(crs.gt* h)
	{
		return (crs.AllocatorHandle*)h;
	}

	internal unsafe static std.AllocatedBlock** CastGtToHoArray2(crs.gt* h)
	{
		return (std.AllocatedBlock**)h;
	}

	internal unsafe static std.NodeStorage** CastAspToAtnArray2(crs.asp* h)
	{
		return (std.NodeStorage**)h;
	}

	/// <summary>
	/// Releases p through jvh.
	/// </summary>
	internal unsafe static void ReleaseAtmPointer(crs.AllocatorCarrier* h, void* p, ulong count)
	{
		jvh(p);
	}

	internal unsafe static void ReleaseHnPointer(crs.AllocatorHandle* h, void* p, ulong count)
	{
		jvh(p);
	}

	/// <summary>
	/// The default tag carries no data; only its type selects the array overload of
	/// ElementIdListToNative.
	/// </summary>
	internal unsafe static void ConvertElementIdListToNative(ref IList<ElementIdProxy> managedObj, jx* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
		ElementIdListToNative(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Delegates construction of the managed proxy to CreateAcceptImportedElementsFromNative, which
	/// fills managedObj.
	/// </summary>
	internal unsafe static void MarshalAcceptImportedElements(AcceptImportedElements* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy managedObj)
	{
		CreateAcceptImportedElementsFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void MarshalDocument(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		CreateDocumentFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The tag's type selects the array overload used to build the managed list.
	/// </summary>
	internal unsafe static void MarshalElementIdListFromNative(jx* nativeObj, ref IList<ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
		CreateElementIdListFromNative(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Returns true when the handle's word is zero, that is, when no point is stored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullPointer(ConnectionInputPointHandle* handle, void* context)
	{
		return *(long*)handle == 0L;
	}

	/// <summary>
	/// Wraps a copy of the native ElementId value in a new proxy, replacing managedObj.
	/// </summary>
	internal unsafe static void MarshalElementIdFromNative(ElementId* nativeObj, ref ElementIdProxy managedObj)
	{
		managedObj = new ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// The owner tag's type selects the overload of hte used for this conversion.
	/// </summary>
	internal unsafe static void ConvertBeamSectionBaseToNative(ref Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase managedObj, NativeWord005* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_owner tag = default(_api_proxytype_tag_owner);
		hte(ref managedObj, nativeObj, convParam, tag);
	}

	internal unsafe static void ReadInt(int* nativeObj, ref int managedObj)
	{
		managedObj = *nativeObj;
	}

	internal unsafe static void WriteInt(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// The owner-array-reference tag's type selects the overload of CurveLoopListToNative.
	/// </summary>
	internal unsafe static void ConvertCurveLoopListToNative(ref IList<CurveLoopProxy> managedObj, ajq* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref tag = default(_api_proxytype_tag_ownerarrref);
		CurveLoopListToNative(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Delegates the GUID read to ReadGuidValue.
	/// </summary>
	internal unsafe static void MarshalGuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		ReadGuidValue(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Moves ownership of a DoubleParameterValue: the pointer leaves source, which is zeroed, and
	/// lands in h. Whatever h held is overwritten without release, so h must not own a value on
	/// entry.
	/// </summary>
	internal unsafe static NativeWord039* MoveDoubleParameterValue(NativeWord039* h, DoubleParamSlot* source, void* context)
	{
		DoubleParameterValue* value = (DoubleParameterValue*)(*(long*)source);
		*(long*)source = 0L;
		*(long*)h = (long)value;
		return h;
	}

	/// <summary>
	/// Moves a SpecialParameterValue the same way: source ends up zero and h takes its pointer.
	/// </summary>
	internal unsafe static NativeWord039* MoveSpecialParameterValue(NativeWord039* h, NativeWord054* source, void* context)
	{
		SpecialParameterValue* value = (SpecialParameterValue*)(*(long*)source);
		*(long*)source = 0L;
		*(long*)h = (long)value;
		return h;
	}

	/// <summary>
	/// Reads the raw byte, so any non-zero value, such as 2, becomes true rather than only 1.
	/// </summary>
	internal unsafe static void ReadBool(bool* nativeObj, ref bool managedObj)
	{
		managedObj = *(byte*)nativeObj != 0;
	}

	/// <summary>
	/// Delegates construction of the connector manager proxy to CreateConnectorManagerFromNative.
	/// </summary>
	internal unsafe static void MarshalConnectorManager(ConnectorManager* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorManagerProxy managedObj)
	{
		CreateConnectorManagerFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A null native pointer maps to a null proxy; otherwise a new proxy wraps the pointer with
	/// false as its second argument. Every Marshal*Data method below follows this rule.
	/// </summary>
	internal unsafe static void MarshalCodeCheckingData(CodeCheckingParameterServiceData* nativeObj, ref CodeCheckingParameterServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new CodeCheckingParameterServiceDataProxy(nativeObj, false);
		}
	}

	internal unsafe static void WriteBool(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Delegates the string conversion to WriteAString.
	/// </summary>
	internal unsafe static void WriteString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		WriteAString(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteGuid(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		WriteGuidValue(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Delegates to UnwrapExternalServiceId, which writes the id into nativeObj.
	/// </summary>
	internal unsafe static void WriteExternalServiceId(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapExternalServiceId(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes through a pointer-to-pointer, so the converter can store the native object address
	/// for the caller.
	/// </summary>
	internal unsafe static void WriteCodeCheckingData(ref CodeCheckingParameterServiceDataProxy managedObj, CodeCheckingParameterServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertCodeCheckingProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalConnectionTypeChangedData(ConnectionTypeChangedServiceData* nativeObj, ref ConnectionTypeChangedServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new ConnectionTypeChangedServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native address through the pointer-to-pointer by way of
	/// ConvertConnectionTypeChangedProxyToNative.
	/// </summary>
	internal unsafe static void WriteConnectionTypeChangedData(ref ConnectionTypeChangedServiceDataProxy managedObj, ConnectionTypeChangedServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertConnectionTypeChangedProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes the native document address through the pointer-to-pointer.
	/// </summary>
	internal unsafe static void WriteDocument(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertDocumentProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Delegates to UnwrapElementId, which writes the id value into nativeObj.
	/// </summary>
	internal unsafe static void WriteElementId(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapElementId(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalFramingProfileData(FramingProfileServiceData* nativeObj, ref FramingProfileServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new FramingProfileServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native framing profile address through the pointer-to-pointer.
	/// </summary>
	internal unsafe static void WriteFramingProfileData(ref FramingProfileServiceDataProxy managedObj, FramingProfileServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertFramingProfileProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalHoleDefinitionData(HoleDefinitionServiceData* nativeObj, ref HoleDefinitionServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new HoleDefinitionServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native hole definition address through the pointer-to-pointer.
	/// </summary>
	internal unsafe static void WriteHoleDefinitionData(ref HoleDefinitionServiceDataProxy managedObj, HoleDefinitionServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertHoleDefinitionProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalModifyConnectionParametersData(ModifyConnectionParametersServiceData* nativeObj, ref ModifyConnectionParametersServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new ModifyConnectionParametersServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native address through the pointer-to-pointer by way of
	/// UnwrapModifyConnectionParametersData.
	/// </summary>
	internal unsafe static void WriteModifyConnectionParametersData(ref ModifyConnectionParametersServiceDataProxy managedObj, ModifyConnectionParametersServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapModifyConnectionParametersData(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalModifyConnectionRangesData(ModifyConnectionRangesServiceData* nativeObj, ref ModifyConnectionRangesServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new ModifyConnectionRangesServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native address through the pointer-to-pointer by way of
	/// UnwrapModifyConnectionRangesData.
	/// </summary>
	internal unsafe static void WriteModifyConnectionRangesData(ref ModifyConnectionRangesServiceDataProxy managedObj, ModifyConnectionRangesServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapModifyConnectionRangesData(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalStructuralConnectionsProviderData(StructuralConnectionsProviderData* nativeObj, ref StructuralConnectionsProviderDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new StructuralConnectionsProviderDataProxy(nativeObj, false);
		}
	}

	internal unsafe static void MarshalStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* nativeObj, ref StructuralConnectionTypeInfoDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new StructuralConnectionTypeInfoDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native provider data address through the pointer-to-pointer.
	/// </summary>
	internal unsafe static void WriteStructuralConnectionsProviderData(ref StructuralConnectionsProviderDataProxy managedObj, StructuralConnectionsProviderData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapStructuralConnectionsProviderData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes the native type info address through the pointer-to-pointer.
	/// </summary>
	internal unsafe static void WriteStructuralConnectionTypeInfoData(ref StructuralConnectionTypeInfoDataProxy managedObj, StructuralConnectionTypeInfoData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapStructuralConnectionTypeInfoData(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalStructuralSectionsData(StructuralSectionsServiceData* nativeObj, ref StructuralSectionsServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new StructuralSectionsServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Writes the native sections data address through the pointer-to-pointer by way of
	/// UnwrapStructuralSectionsServiceData.
	/// </summary>
	internal unsafe static void WriteStructuralSectionsData(ref StructuralSectionsServiceDataProxy managedObj, StructuralSectionsServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnwrapStructuralSectionsServiceData(managedObj, nativeObj, convParam);
	}
}
