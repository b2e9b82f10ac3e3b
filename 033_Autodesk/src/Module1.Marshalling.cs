/*
 * Helpers that let managed code work with native memory, Revit proxy objects and the lifetime of a
 * mixed managed and native module. Many methods treat a struct pointer as a raw 8-byte word: they
 * reinterpret it as another pointer type, move a pointer from one cell to another, swap two cells,
 * or step an int iterator. The marshalling methods pass Revit proxy objects and native pointers to
 * converter routines in either direction. The lifecycle methods share static state:
 * activeLoadCount, unloadStarted, the GC handle that holds the current load error message, and a
 * lock object with a nesting depth. LoadModuleSafely, OnModuleUnload and ReleaseAfterFailedLoad
 * update that state in a fixed order.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	/// <summary>
	/// Reinterpreting casts like this one return the same address as a different pointer type. They
	/// read and write no memory, so the caller must know the object really has that layout.
	/// </summary>
	internal unsafe static NodeRef* AsWrapperPtr(std.NodeWrapper* h)
	{
		return (NodeRef*)h;
	}

	internal unsafe static LinkRef* AsIgPtr(std.LinkWrapper* h)
	{
		return (LinkRef*)h;
	}

	internal unsafe static std.LinkStorage* AsStdIePtr(std.LinkHolder* h)
	{
		return (std.LinkStorage*)h;
	}

	/// <summary>
	/// Copies the first 8-byte word of the holder into n and returns n, so the result points at the
	/// caller's own storage.
	/// </summary>
	internal unsafe static std.LinkValue* CopyLongValue(std.LinkHolder* h, std.LinkValue* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal unsafe static NodeAllocator* AsAwcPtr(std.NodeAllocatorHolder* h)
	{
		return (NodeAllocator*)h;
	}

	/// <summary>
	/// Moves a Subelement pointer from cell o into cell h. The source word is read, then cleared,
	/// then written into h. If h and o are the same cell it still holds the pointer afterwards,
	/// because the write comes after the clear.
	/// </summary>
	internal unsafe static NativeWord122* MoveSubelementPtr(NativeWord122* h, NativeWord122* o)
	{
		Subelement* ptr = (Subelement*)*(long*)o;
		*(long*)o = 0L;
		*(long*)h = (long)ptr;
		return h;
	}

	/// <summary>
	/// Same move as MoveSubelementPtr, for a Pick pointer: afterwards o holds 0 and h holds what o
	/// held.
	/// </summary>
	internal unsafe static NativeWord043* MovePickPtr(NativeWord043* h, NativeWord043* o)
	{
		Pick* ptr = (Pick*)*(long*)o;
		*(long*)o = 0L;
		*(long*)h = (long)ptr;
		return h;
	}

	/// <summary>
	/// Same move for a CurveLoop pointer; the source cell is zeroed before the destination is
	/// written.
	/// </summary>
	internal unsafe static CurveLoopHandle* MoveCurveLoopPtr(CurveLoopHandle* h, CurveLoopHandle* o)
	{
		CurveLoop* ptr = (CurveLoop*)*(long*)o;
		*(long*)o = 0L;
		*(long*)h = (long)ptr;
		return h;
	}

	/// <summary>
	/// Returns its argument unchanged. Pass-through helpers like this forward a pointer without
	/// touching the data it points to.
	/// </summary>
	internal unsafe static ElementId* IdentityElementId(ElementId* t)
	{
		return t;
	}

	/// <summary>
	/// Managed-to-native direction: the converter writes the native interface pointer into
	/// *nativeObj. The trailing tag argument is never read; it only selects this overload.
	/// </summary>
	internal unsafe static void MarshalBeamSectionToNative(ref Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase managedObj, IExtElemChangeBeamSection** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface __unnamed003)
	{
		ConvertBeamSectionToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalCurveLoopToNative(ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		ConvertCurveLoopProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static GCurve* IdentityGCurve(GCurve* t)
	{
		return t;
	}

	/// <summary>
	/// managedObj is handed to UnwrapReferencePick without ref, so the callee can read the proxy
	/// but cannot replace the caller's variable.
	/// </summary>
	internal unsafe static void MarshalReferenceToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		UnwrapReferencePick(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalConnectionInputPointToNative(ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj, ConnectionInputPoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		ConvertConnectionInputPointProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static ConnectionInputPoint* IdentityConnectionInputPoint(ConnectionInputPoint* t)
	{
		return t;
	}

	internal unsafe static GUIDvalue* IdentityGuidValue(GUIDvalue* t)
	{
		return t;
	}

	/// <summary>
	/// Native-to-managed direction: the converter receives the proxy by ref so it can assign a new
	/// proxy object to the caller's variable.
	/// </summary>
	internal unsafe static void MarshalFailureDefinitionIdToManaged(FailureDefinitionId* nativeObj, ref Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy managedObj, _api_proxytype_tag_guid __unnamed002)
	{
		ConvertFailureDefinitionIdToProxy(nativeObj, ref managedObj);
	}

	internal unsafe static void MarshalConnectionInputPointInfoToManaged(ConnectionInputPointInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		ConvertConnectionInputPointInfoToProxy(nativeObj, ref managedObj);
	}

	internal unsafe static void MarshalConnectionInputPointInfoToNative(ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy managedObj, ConnectionInputPointInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		ConvertConnectionInputPointInfoProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static ConnectionInputPointInfo* IdentityConnectionInputPointInfo(ConnectionInputPointInfo* t)
	{
		return t;
	}

	internal unsafe static IntArrayHandle* IdentityEb(IntArrayHandle* t)
	{
		return t;
	}

	internal unsafe static int* IdentityIntPtr(int* t)
	{
		return t;
	}

	internal unsafe static void MarshalConnectionMatchTypeToManaged(StructuralConnectionMatchType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		ConvertConnectionMatchTypeToProxy(nativeObj, ref managedObj);
	}

	internal unsafe static void MarshalConnectionsProviderToNative(ref Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBase managedObj, IStructuralConnectionsProvider** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface __unnamed003)
	{
		ConvertConnectionsProviderToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static Pick* IdentityPick(Pick* t)
	{
		return t;
	}

	internal unsafe static void MarshalConnectionInputPointToManaged(ConnectionInputPoint* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		// The handle cell passed on is the address of this method's own parameter. When
		// WrapConnectionInputPointNative clears that cell, it clears only the local copy, and the
		// caller's pointer is left as it was.
		ConvertConnectionInputPointToProxy((ConnectionInputPointHandle*)&nativeObj, ref managedObj);
	}

	/// <summary>
	/// A zero cell produces a null proxy and leaves the cell alone. Otherwise the cell is set to 0
	/// before the proxy is built around the pointer, so the cell no longer refers to the object
	/// once the proxy does.
	/// </summary>
	internal unsafe static void WrapConnectionInputPointNative(ConnectionInputPointHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
		}
		else
		{
			ConnectionInputPoint* ptr2 = (ConnectionInputPoint*)num;
			*(long*)nativeObj = 0L;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy(ptr2);
		}
	}

	internal unsafe static void MarshalSubelementToNative(ref Autodesk.Revit.Proxy.DB.SubelementProxy managedObj, Subelement** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		UnwrapSubelementProxy(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalStructuralSectionToManaged(NativeWord068* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		ConvertStructuralSectionToProxy(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Uses the same null-or-take pattern as WrapConnectionInputPointNative: the cell is cleared
	/// and the pointer is passed to the proxy constructor together with true.
	/// </summary>
	internal unsafe static void WrapStructuralElementDefinitionData(NativeWord067* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
		}
		else
		{
			StructuralElementDefinitionData* ptr2 = (StructuralElementDefinitionData*)num;
			*(long*)nativeObj = 0L;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy(ptr2, true);
		}
	}

	internal unsafe static ARuntimeClass** IdentityRuntimeClassPtrPtr(ARuntimeClass** _Arg)
	{
		return (ARuntimeClass**)_Arg;
	}

	/// <summary>
	/// Stores the address of the class-pointer slot, not the class pointer itself, in the tuple's
	/// first word. ReadClassPtrFromTuple reads it back.
	/// </summary>
	internal unsafe static std.ClassPtrTuple* StoreClassPtr(std.ClassPtrTuple* h, ARuntimeClass** n)
	{
		*(long*)h = (long)n;
		return h;
	}

	internal unsafe static std.EmptyPlaceholder* IdentityPlaceholder(std.EmptyPlaceholder* h)
	{
		return h;
	}

	internal unsafe static void DestroyMapNodePtr(std.MapNode** _Obj)
	{
	}

	internal unsafe static std.ClassNodeSlot* IdentityClassNodeSlot(std.ClassNodeSlot* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyClassNodeSlot(NodeAllocator* _Al, std.ClassNodeSlot* _Ptr)
	{
	}

	/// <summary>
	/// Returns the old value of *_Val after overwriting it with the word at *_New_val. The read
	/// must come before the write or the old value would be lost. For example, if *_Val held A and
	/// *_New_val held B, *_Val becomes B and A is returned.
	/// </summary>
	internal unsafe static std.MapNode* ExchangeAvuPointer(std.MapNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.MapNode*)num;
	}

	internal unsafe static std.RangeBase* IdentityRange(std.RangeBase* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Compares the values pointed to and returns the pointer to the smaller one, or _Left on a
	/// tie. With *_Left = 5 and *_Right = 3 the result is _Right; with both equal to 4 it is _Left.
	/// </summary>
	internal unsafe static uint* MaxUIntPointer(uint* _Left, uint* _Right)
	{
		uint* result;
		if (*_Right >= *_Left)
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	internal unsafe static std.NodeLink* IdentityNodeLink(std.NodeLink* _Val)
	{
		return _Val;
	}

	internal unsafe static std.LinkStorage* IdentityLinkStorage(std.LinkStorage* _Val)
	{
		return _Val;
	}

	internal unsafe static CurveLoopHandle* IdentityCurveLoopHandle(CurveLoopHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeWord043* IdentityNativeWord043(NativeWord043* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeWord122* IdentityNativeWord122(NativeWord122* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.LinkStorage* ForwardLinkStorage(std.LinkStorage* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The iterator helpers treat NativeCellF as one 8-byte word that holds an int address.
	/// Equality compares only those addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualIterator(NativeLayouts.NativeCellF* h, NativeLayouts.NativeCellF* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Adds 4 bytes, the size of one int, to the stored address, so a stored 1000 becomes 1004.
	/// There is no bounds check, so the caller must compare against an end iterator before
	/// dereferencing.
	/// </summary>
	internal unsafe static NativeLayouts.NativeCellF* AdvanceIterator(NativeLayouts.NativeCellF* h)
	{
		*(long*)h += 4L;
		return h;
	}

	internal unsafe static int* IteratorToIntPointer(NativeLayouts.NativeCellF* h)
	{
		return (int*)*(long*)h;
	}

	/// <summary>
	/// Orders two slots by the class addresses they contain, compared as unsigned 64-bit values so
	/// that high addresses do not sort as negative. The comparer argument plays no part in the
	/// result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLessThanPointer(std.ClassComparer* h, ARuntimeClass** _Left, ARuntimeClass** _Right)
	{
		return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
	}

	internal unsafe static std.RangeBase* AsAwaPtr(std.RangeHolder* h)
	{
		return (std.RangeBase*)h;
	}

	internal unsafe static std.ClassComparer* AsAxsPtr(std.RangeHolder* h)
	{
		return (std.ClassComparer*)h;
	}

	/// <summary>
	/// Reads the first word of the storage pointer and returns it as a NodeStorage address.
	/// </summary>
	internal unsafe static std.NodeStorage* ReadAtnPointer(crs.StoragePointer* h)
	{
		return (std.NodeStorage*)*(long*)h;
	}

	/// <summary>
	/// Stores the array's first word after passing it through UnfancyPointer, whereas
	/// CopyIteratorFromEb stores the raw word.
	/// </summary>
	internal unsafe static NativeLayouts.NativeCellF* StoreIteratorFromEb(IntArrayHandle* h, NativeLayouts.NativeCellF* n)
	{
		*(long*)n = UnfancyPointer(*(long*)h);
		return n;
	}

	internal unsafe static NativeLayouts.NativeCellF* CopyIteratorFromEb(IntArrayHandle* h, NativeLayouts.NativeCellF* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqualIterator(NativeLayouts.NativeCellF* h, NativeLayouts.NativeCellF* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Points the iterator at _Ptr by overwriting its single word.
	/// </summary>
	internal unsafe static NativeLayouts.NativeCellF* SetIteratorPointer(NativeLayouts.NativeCellF* h, int* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	internal unsafe static std.ClassComparer* AsAxsFromAxt(std.ComparerHolder* h)
	{
		return (std.ClassComparer*)h;
	}

	internal unsafe static LinkRef* AsIgFromHz(std.LinkHolder* h)
	{
		return (LinkRef*)h;
	}

	/// <summary>
	/// Always returns h; the second pointer does not affect the result.
	/// </summary>
	internal unsafe static LinkRef* ReturnFirstIg(LinkRef* h, LinkRef* _Al)
	{
		return h;
	}

	internal unsafe static LinkRef* AsIgFromIo(std.LinkWrapper* h)
	{
		return (LinkRef*)h;
	}

	[SpecialName]
	internal unsafe static LinkRef* ReturnFirstIgSpecial(LinkRef* h, LinkRef* A_0)
	{
		return h;
	}

	internal unsafe static GUIDvalue* ForwardGuidValue(GUIDvalue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.GuidSlot* IdentityGuidSlot(std.GuidSlot* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ARuntimeClass** AsClassPtrPtr(std.ClassNodeSlot* _Val)
	{
		return (ARuntimeClass**)_Val;
	}

	internal unsafe static std.MapNode** IdentityMapNodePtrPtr(std.MapNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* IdentityBoolPtr(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ClassPtrTuple* StoreClassPtrArg(std.ClassPtrTuple* h, ARuntimeClass** _This_arg)
	{
		*(long*)h = (long)_This_arg;
		return h;
	}

	internal unsafe static std.piecewise_construct_t* IdentityPiecewise(std.piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ClassPtrTuple* IdentityClassPtrTuple(std.ClassPtrTuple* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.EmptyPlaceholder* ForwardPlaceholder(std.EmptyPlaceholder* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the allocator, the target slot and the three construction arguments to
	/// ConstructClassNodeCore, which builds the node in _Ptr.
	/// </summary>
	internal unsafe static void ConstructClassNode(NodeAllocator* _Al, std.ClassNodeSlot* _Ptr, std.piecewise_construct_t* h, std.ClassPtrTuple* n, std.EmptyPlaceholder* o)
	{
		ConstructClassNodeCore(_Al, _Ptr, h, n, o);
	}

	/// <summary>
	/// Copies the node pointer word from h into _Obj; nothing is released or cleared.
	/// </summary>
	internal unsafe static void AssignAvuPointer(std.MapNode** _Obj, std.MapNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static std.MapNode** ForwardMapNodePtrPtr(std.MapNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DeallocateNoop(NodeAllocator* h, std.ClassNodeSlot* p)
	{
	}

	internal unsafe static std.RangeBase* ForwardRange(std.RangeBase* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Asks AllocateAligned for 16-byte-aligned memory with no placement hint. _Count is passed
	/// through unchanged and the allocator carrier is not read.
	/// </summary>
	internal unsafe static std.NodeStorage* AllocateAtnArray(crs.AllocatorCarrier* _Al, ulong _Count)
	{
		return (std.NodeStorage*)AllocateAligned(_Count, 16uL, null);
	}

	internal unsafe static std.LinkPair* CopyAtwPointer(std.LinkHolder* h, std.LinkPair* n)
	{
		return n;
	}

	/// <summary>
	/// The holder address serves as both the range base and the allocator, so DestroyRangeCore
	/// receives the same address twice.
	/// </summary>
	internal unsafe static void DestroyAwaRange(std.RangeHolder* h)
	{
		DestroyRangeCore((std.RangeBase*)h, (NodeAllocator*)h);
	}

	/// <summary>
	/// Same as AllocateAtnArray, but forwards the caller's hint to AllocateAligned.
	/// </summary>
	internal unsafe static std.NodeStorage* AllocateAtnArrayWithHint(crs.AllocatorCarrier* h, ulong nObjects, void* hint)
	{
		return (std.NodeStorage*)AllocateAligned(nObjects, 16uL, hint);
	}

	internal unsafe static std.LinkPair* AsAtwPointer(std.LinkHolder* h)
	{
		return (std.LinkPair*)h;
	}

	/// <summary>
	/// Overwrites the holder's first word with a fresh head from CreateRangeHead, using the holder
	/// itself as the allocator. The previous word is not released here.
	/// </summary>
	internal unsafe static void ResetAwbPointer(std.RangeHolder* h)
	{
		*(long*)h = (long)CreateRangeHead((NodeAllocator*)h);
	}

	internal unsafe static std.LinkPair* AsAtwFromAyf(std.LinkOwner* h)
	{
		return (std.LinkPair*)h;
	}

	/// <summary>
	/// Constructs nothing and returns h; the tag argument only selects this overload.
	/// </summary>
	internal unsafe static std.EmptyPlaceholder* ConstructPlaceholder(std.EmptyPlaceholder* h, std._Exact_args_t A_0)
	{
		return h;
	}

	internal unsafe static std.GuidSlot* ForwardGuidSlot(std.GuidSlot* _Arg)
	{
		return _Arg;
	}

	internal unsafe static crs.AllocatorTag* IdentityAllocatorTag(crs.AllocatorTag* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* ForwardBoolPtr(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the slot address into the tuple as StoreClassPtrArg does; the tag only selects this
	/// overload.
	/// </summary>
	internal unsafe static std.ClassPtrTuple* ConstructClassPtrTuple(std.ClassPtrTuple* h, std._Exact_args_t __unnamed000, ARuntimeClass** _This_arg)
	{
		*(long*)h = (long)_This_arg;
		return h;
	}

	internal unsafe static std.MapNode** MoveMapNodePtrPtr(std.MapNode** _Val)
	{
		return _Val;
	}

	internal unsafe static std.MapNode** PassMapNodePtrPtr(std.MapNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same read-then-write exchange as ExchangeAvuPointer, for list-node pointers; the previous
	/// node is returned.
	/// </summary>
	internal unsafe static std.ListNode* ExchangeAxyPointer(std.ListNode** _Val, std.ListNode** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ListNode*)num;
	}

	internal unsafe static void DestroyListNodePtr(std.ListNode** _Obj)
	{
	}

	internal unsafe static std.ElementNode* ExchangeIuPointer(std.ElementNode** _Val, std.ElementNode** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ElementNode*)num;
	}

	internal unsafe static void DestroyElementNodePtr(std.ElementNode** _Obj)
	{
	}

	internal unsafe static LinkRef* IdentityLinkRef(LinkRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Only the node pointer is written to the iterator's first word; the list argument does not
	/// affect the result.
	/// </summary>
	internal unsafe static std.ListIterator* StoreListIterator(std.ListIterator* h, std.ListNode* A_0, std.NodeLink* A_1)
	{
		*(long*)h = (long)A_0;
		return h;
	}

	internal unsafe static std.ListConstIterator* StoreListConstIterator(std.ListConstIterator* h, std.ListNode* A_0, std.NodeLink* A_1)
	{
		*(long*)h = (long)A_0;
		return h;
	}

	internal unsafe static std.ListUncheckedIterator* StoreListUncheckedIterator(std.ListUncheckedIterator* h, std.ListNode* _Pnode, std.NodeLink* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	/// <summary>
	/// Stores the class-slot address as the iterator's position.
	/// </summary>
	internal unsafe static std.ClassIterator* StoreClassIterator(std.ClassIterator* h, ARuntimeClass** _Arg)
	{
		*(long*)h = (long)_Arg;
		return h;
	}

	internal unsafe static std.GuidNode* IdentityGuidNode(std.GuidNode* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyGuidNode(NodeRef* _Al, std.GuidNode* _Ptr)
	{
	}

	internal unsafe static ElementId* ForwardElementId(ElementId* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyElementId(LinkRef* _Al, ElementId* _Ptr)
	{
	}

	internal unsafe static std.LinkPair* IdentityLinkPair(std.LinkPair* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._One_then_variadic_args_t* IdentityOneThenVariadic(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignElementNodePtr(std.ElementNode** _Obj, std.ElementNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static std.ClassComparer* IdentityClassComparer(std.ClassComparer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Zero_then_variadic_args_t* IdentityZeroThenVariadic(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyMapNodePtr(std.MapNode** _Obj, std.MapNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static GUIDvalue* AsGuidValuePtr(std.GuidSlot* _Val)
	{
		return (GUIDvalue*)_Val;
	}

	internal unsafe static NodeAllocator* IdentityNodeAllocator(NodeAllocator* h)
	{
		return h;
	}

	internal unsafe static NodeRef* AsNodeRefFromHolder(std.NodeListHolder* h)
	{
		return (NodeRef*)h;
	}

	/// <summary>
	/// Replaces the holder's first word with a new head from CreateListHead, using the holder as
	/// the node allocator.
	/// </summary>
	internal unsafe static void ResetNodeListHead(std.NodeListHolder* h)
	{
		*(long*)h = (long)CreateListHead((NodeRef*)h);
	}

	internal unsafe static NodeRef* AsNodeRefFromWrapper(std.NodeWrapper* h)
	{
		return (NodeRef*)h;
	}

	internal unsafe static std.ListIterator* IdentityListIterator(std.ListIterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* PassBoolPtr(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads back the slot address that StoreClassPtr or ConstructClassPtrTuple wrote.
	/// </summary>
	internal unsafe static ARuntimeClass** ReadClassPtrFromTuple(std.ClassPtrTuple* _Tuple)
	{
		return (ARuntimeClass**)*(long*)_Tuple;
	}

	internal unsafe static void DestroyGuidNodeNoop(NodeRef* h, std.GuidNode* p)
	{
	}

	internal unsafe static void DestroyElementIdNoop(LinkRef* h, ElementId* p)
	{
	}

	/// <summary>
	/// Reads the holder's first word and passes it, the holder viewed as a LinkRef, and the value
	/// to InsertElementNode. That call supplies the returned node.
	/// </summary>
	internal unsafe static std.ElementNode* InsertElementId(std.LinkHolder* h, ElementId* _Val)
	{
		long num = *(long*)h;
		return InsertElementNode((LinkRef*)h, num, _Val);
	}

	internal unsafe static std.ElementNode** IdentityElementNodePtrPtr(std.ElementNode** _Val)
	{
		return _Val;
	}

	internal unsafe static std.ElementNode** ForwardElementNodePtrPtr(std.ElementNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.MapNode* ExchangeMapNodePointer(std.MapNode** _Val, std.MapNode** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.MapNode*)num;
	}

	internal unsafe static std.ListNode* ExchangeListNodeVoidPointer(std.ListNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ListNode*)num;
	}

	internal unsafe static std.NodeLink* AsNodeLinkFromHolder(std.NodeListHolder* h)
	{
		return (std.NodeLink*)h;
	}

	internal unsafe static std.ListValue* AsListValueFromHolder(std.NodeListHolder* h)
	{
		return (std.ListValue*)h;
	}

	internal unsafe static void DestroyLinkNode(std.LinkStorage* h, std.ElementNode* _Ptr)
	{
	}

	internal unsafe static std.ListValue* AsListValueFromValueHolder(std.ListValueHolder* h)
	{
		return (std.ListValue*)h;
	}

	internal unsafe static GUIDvalue* AsGuidValueFromNode(std.GuidNode* _Val)
	{
		return (GUIDvalue*)_Val;
	}

	internal unsafe static std.ListNode** IdentityListNodePtrPtr(std.ListNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyListNodePtr(std.ListNode** _Obj, std.ListNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static std.ListNode** ForwardListNodePtrPtr(std.ListNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ClassPtrTuple* ForwardClassPtrTuple(std.ClassPtrTuple* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Performs the same insertion as InsertElementId under a different parameter name.
	/// </summary>
	internal unsafe static std.ElementNode* InsertElementIdAlt(std.LinkHolder* h, ElementId* n)
	{
		long num = *(long*)h;
		return InsertElementNode((LinkRef*)h, num, n);
	}

	internal unsafe static std.ListValue* IdentityListValue(std.ListValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignListNodePtr(std.ListNode** _Obj, std.ListNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static std.NodeLink* ForwardNodeLink(std.NodeLink* _Val)
	{
		return _Val;
	}

	internal unsafe static NodeRef* IdentityNodeRef(NodeRef* h)
	{
		return h;
	}

	internal unsafe static std.ListNode** MoveListNodePtrPtr(std.ListNode** _Val)
	{
		return _Val;
	}

	internal unsafe static ElementId* PassElementId(ElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ListNode** PassListNodePtrPtr(std.ListNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ElementNode* ExchangeElementNodeVoidPointer(std.ElementNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ElementNode*)num;
	}

	internal unsafe static void CopyElementNodePtr(std.ElementNode** _Obj, std.ElementNode** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal unsafe static GUIDvalue* PassGuidValue(GUIDvalue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ElementNode** PassElementNodePtrPtr(std.ElementNode** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyIteratorBase(std._Iterator_base0* h, void* A_0)
	{
	}

	/// <summary>
	/// Copies count 8-byte elements, so count 3 moves 24 bytes. The byte length is used as both the
	/// destination capacity and the source size, so the destination must hold count * 8 bytes.
	/// count is multiplied without a range check, so the product must fit in a ulong.
	/// </summary>
	internal unsafe static void CopyEightByteElements2(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	/// <summary>
	/// Forwards to GetBaseClassCore with no extra checks.
	/// </summary>
	internal unsafe static ARuntimeClass* GetBaseClass(ARuntimeClass* pClass)
	{
		return GetBaseClassCore(pClass);
	}

	internal unsafe static void FreeBytesNoop(ulong A_0, void* A_1)
	{
	}

	internal unsafe static void FreeAlignedNoop(ulong A_0, void* A_1)
	{
	}

	/// <summary>
	/// Copies 4-byte elements, so count 5 moves 20 bytes; the same capacity and range rules as the
	/// 8-byte copy apply.
	/// </summary>
	internal unsafe static void CopyFourByteElements(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 4;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	internal unsafe static void FreeSmallNoop(ulong A_0, void* A_1)
	{
	}

	internal unsafe static void CopyEightByteElementsAlt(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	/// <summary>
	/// Placement delete: there is nothing to free, so the body is empty.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, BridgeHandles.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Placement new: returns _Where unchanged and allocates nothing; the requested size is
	/// ignored.
	/// </summary>
	internal unsafe static void* @new(ulong __unnamed000, void* _Where, BridgeHandles.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// innerException is the first failure and nestedException the one raised while cleaning up
	/// after it; both are kept in the thrown exception.
	/// </summary>
	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// The handler runs when ModuleUninitializer raises its unload event; RegisterUnloadEvents uses
	/// this to attach OnModuleUnload.
	/// </summary>
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false while __scrt_native_dllmain_reason is 0 or 1, and true for any other value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint num = __scrt_native_dllmain_reason;
		uint num2 = num;
		if (num2 == 0U || num2 == 1U)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Ignores cookie and returns 0; the KeepAlive call changes no module state.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when a required native attach has not happened yet, or when native startup is required,
	/// is not running and its state is still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsStartupStatePending()
	{
		return (IsNativeAttachRequired() && !isModuleAttached) || (IsNativeStartupRequired() && !isStartupActive && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized);
	}

	/// <summary>
	/// Reports isReady. ResetInitialized changes a different field, isInitialized, so the two are
	/// set independently.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInitialized()
	{
		return isReady;
	}

	/// <summary>
	/// Each Reset helper here puts one lifecycle field back to 0, false or Progress.None, without
	/// any locking.
	/// </summary>
	internal static void ResetAttachCount()
	{
		attachCount = 0;
	}

	internal static void ResetUnloadStarted()
	{
		unloadStarted = 0;
	}

	internal static void ResetInitialized()
	{
		isInitialized = false;
	}

	internal static void ResetDefaultProgress()
	{
		defaultProgress = Progress.None;
	}

	internal static void ResetRegisterProgress()
	{
		registerProgress = Progress.None;
	}

	internal static void ResetUnloadProgress()
	{
		unloadProgress = Progress.None;
	}

	internal static void ResetExitProgress()
	{
		exitProgress = Progress.None;
	}

	/// <summary>
	/// The error message is set before the work starts, so a failure inside
	/// InitializeDefaultDomainCore is reported by LoadModuleSafely with this stage's text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* h)
	{
		SetLoadErrorMessage((GcHandleCell*)h, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomainCore();
	}

	/// <summary>
	/// Sets the stage message first, then attaches OnModuleUnload so that unloading runs the exit
	/// path.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* h)
	{
		SetLoadErrorMessage((GcHandleCell*)h, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(OnModuleUnload));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and marks the module detached. _cexit runs only when hasRunCexit is
	/// set; it then resets the startup state and clears the flag, so a second call does not repeat
	/// _cexit. isStartupActive is cleared in every case, and the result is always 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int RunExitCallbacks(void* cookie)
	{
		_exit_callback();
		isModuleAttached = false;
		if (hasRunCexit)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
			hasRunCexit = false;
		}
		isStartupActive = false;
		return 0;
	}

	/// <summary>
	/// Proceeds only when attachCount is nonzero and this caller is the one that swapped
	/// unloadStarted from 0 to 1, so later calls do nothing. It decrements activeLoadCount and runs
	/// the app-exit callback; only the caller whose decrement reached 0 cleans up the default
	/// domain. For example, a count of 2 drops to 1 and skips the cleanup.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnModuleUnload(object A_0, EventArgs A_1)
	{
		if (attachCount != 0 && Interlocked.Exchange(ref unloadStarted, 1) == 0)
		{
			// The decrement result is captured before the callback, so the cleanup decision rests
			// on this caller's own decrement.
			bool flag = Interlocked.Decrement(ref activeLoadCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				CleanupDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Gives back the count that LoadModuleSafely added and runs the same exit steps as
	/// OnModuleUnload. Any failure is rethrown as a nested exception that keeps the original as its
	/// inner exception; the untyped catch covers thrown objects that are not Exception.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ReleaseAfterFailedLoad(LanguageSupport* h, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref activeLoadCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				CleanupDefaultDomain();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the GC handle that holds the load error message; this must happen before any
	/// SetLoadErrorMessage or GetLoadErrorMessage call on h.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocateLoadHandle(LanguageSupport* h)
	{
		AllocateGcHandle((GcHandleCell*)h);
		return h;
	}

	[SecurityCritical]
	internal unsafe static void FreeLoadHandle(LanguageSupport* h)
	{
		FreeGcHandle((GcHandleCell*)h);
	}

	/// <summary>
	/// The increment and flag = true sit in the finally of an empty try inside a constrained
	/// region, so an asynchronous exception cannot separate them. The flag tells the catch blocks
	/// whether there is a count to give back. On failure the count is released first, then a
	/// ModuleLoadException is thrown that carries the most recent stage message.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void LoadModuleSafely(LanguageSupport* h)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetLoadErrorMessage((GcHandleCell*)h, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref activeLoadCount);
				flag = true;
			}
			InitializeModule(h);
		}
		catch (Exception ex)
		{
			if (flag)
			{
				ReleaseAfterFailedLoad(h, ex);
			}
			// The message is read after the release, so it reflects the last stage that set it,
			// such as the default-appdomain text.
			ThrowModuleLoadExceptionWithInner(GetLoadErrorMessage((GcHandleCell*)h), ex);
		}
		catch
		{
			if (flag)
			{
				ReleaseAfterFailedLoad(h, null);
			}
			ThrowModuleLoadExceptionWithInner(GetLoadErrorMessage((GcHandleCell*)h), null);
		}
	}

	/// <summary>
	/// Rebuilds the GCHandle from the cell's word and casts its target to string. The cell must
	/// hold a live handle from AllocateGcHandle, and only strings may be stored in it.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetLoadErrorMessage(GcHandleCell* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (string)gcHandle.Target;
	}

	/// <summary>
	/// Replaces only the handle's target; the handle and the cell's word stay the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static GcHandleCell* SetLoadErrorMessage(GcHandleCell* h, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = t;
		return h;
	}

	/// <summary>
	/// Frees the handle and zeroes the cell, so the cell no longer refers to the freed handle; Get
	/// or Set must not be called on it afterwards.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(GcHandleCell* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Allocates a normal handle whose target is null and stores its address in the cell;
	/// SetLoadErrorMessage fills the target later.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static GcHandleCell* AllocateGcHandle(GcHandleCell* h)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)h = (long)intPtr.ToPointer();
		return h;
	}

	/// <summary>
	/// Returns null when no handle word is stored. Otherwise it returns the GCHandle itself rebuilt
	/// from that word and boxed, not the handle's target.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetStoredValue()
	{
		if (storedValueHandle != null)
		{
			IntPtr intPtr = new IntPtr(storedValueHandle);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// Clears the stored handle word before StoreValue runs, so the previous handle is not read
	/// during the store.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetStoredValue(object value)
	{
		storedValueHandle = 0L;
		StoreValue(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasStoredLock()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// The first entry creates the lock object and restarts the depth at 0 before the increment.
	/// For example, two Enters give depth 2, and two Exits bring it back to 0, which clears the
	/// stored value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLockScope()
	{
		if (!HasStoredLock())
		{
			SetStoredValue(new object());
			lockDepth = 0;
		}
		lockDepth = lockDepth + 1;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLockScope()
	{
		// An extra Exit takes the depth below 0, which is not 0, so nothing is cleared.
		lockDepth = lockDepth - 1;
		if (lockDepth == 0)
		{
			ClearStoredValue();
		}
	}

	/// <summary>
	/// GetLockObject must return an object here. TryEnterMonitor checks HasStoredLock first and
	/// returns false without locking when there is none.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterMonitor()
	{
		Monitor.Enter(GetLockObject());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitMonitor()
	{
		Monitor.Exit(GetLockObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterMonitor()
	{
		bool result = false;
		if (HasStoredLock())
		{
			EnterMonitor();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool TryExitMonitor()
	{
		bool result = false;
		if (HasStoredLock())
		{
			ExitMonitor();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Enters a lock scope and then reports whether a lock object exists; the caller pairs a true
	/// result with ReleaseLockScope.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureLockScope()
	{
		EnterLockScope();
		return HasStoredLock();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockScope()
	{
		ExitLockScope();
	}

	/// <summary>
	/// Once a lock scope is available, allocates 256 bytes, room for 32 eight-byte function
	/// pointers (32 × 8 = 256), which matches atExitCapacity. The table address is stored through
	/// EncodePointer, and atExitTableCopy keeps the same encoded value. Returns 1 on success and 0
	/// when there is no lock.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (EnsureLockScope())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			atExitTable = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			atExitTableCopy = atExitTable;
			atExitCapacity = 32UL;
			result = 1;
		}
		return result;
	}
}
