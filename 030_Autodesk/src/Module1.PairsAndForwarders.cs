/*
 * Gives the module small pointer-level helpers over native memory. Most helpers read or write only
 * the first 64-bit word at a pointer: pair equality compares that word, setters store a pointer
 * into it, and move helpers carry it from one slot to another and clear the source. Converters
 * turn a native slot into a managed proxy, either taking the stored pointer and zeroing the slot
 * or handing the slot to a creation routine. Allocation and release go through NativeAllocate and
 * NativeFree. Many remaining methods only return an argument, reinterpret an address as another
 * type, or do nothing.
 */
extern alias Part005;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Imported with the Cdecl convention and SetLastError. SuppressUnmanagedCodeSecurity skips the
	/// runtime's per-call security stack walk. In this file it is called only from
	/// DeallocateContainerProxy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void NativeFree(void* p0);
	/// <summary>
	/// In this file it is called only from AllocateContainerProxy. Its raw result is cast there to
	/// the container proxy type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void* NativeAllocate(ulong p0, ulong p1, void* p2);

	/// <summary>
	/// Equality looks only at the first 8 bytes of each operand. For example, two pairs whose first
	/// words both hold 0x2000 compare equal, whatever bytes follow. The same rule holds for every
	/// other *PairEquals method below and for OptionalEquals.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarPointerPairEquals(std70.bdm* h, std70.bdm* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Writes the pointer value itself into the first word of h and returns h so calls can be
	/// chained. The pointed-to object is not touched or copied. Every Set*Pair and Assign*Handle
	/// method below follows this pattern.
	/// </summary>
	internal static unsafe std70.bdm* SetRebarPointerPair(std70.bdm* h, Rebar** _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool XyzPairEquals(std70.bdl* h, std70.bdl* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdl* SetXyzPair(std70.bdl* h, XYZUtils.XYZ* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarStylePairEquals(std70.bdk* h, std70.bdk* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdk* SetRebarStylePair(std70.bdk* h, NativeLongSlot125* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RebarConstraintPairEquals(std70.bdj* h, std70.bdj* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdj* SetRebarConstraintPair(std70.bdj* h, NativeLongSlot061* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstrainedHandlePairEquals(std70.bdi* h, std70.bdi* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdi* SetConstrainedHandlePair(std70.bdi* h, NativeLongSlot060* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HandleBehaviorPairEquals(std70.bdh* h, std70.bdh* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdh* SetHandleBehaviorPair(std70.bdh* h, RebarHandleBehavior.Enum* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FixedNumberHandlePairEquals(std70.bdg* h, std70.bdg* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdg* SetFixedNumberHandlePair(std70.bdg* h, NativeLongSlot051* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SpliceGeometryPairEquals(std70.bdf* h, std70.bdf* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdf* SetSpliceGeometryPair(std70.bdf* h, NativeLongSlot115* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SpliceDescriptionPairEquals(std70.bde* h, std70.bde* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bde* SetSpliceDescriptionPair(std70.bde* h, NativeLongSlot115* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	/// <summary>
	/// Writes nothing, so whatever bytes h already holds stay as they are. The overload at the next
	/// method behaves the same way.
	/// </summary>
	internal static unsafe void InitializeEmptyPair(CoreRuntime.bfs* h)
	{
	}

	internal static unsafe void InitializeEmptyPair(CoreRuntime.bem* h)
	{
	}

	/// <summary>
	/// Reinterprets h as the other layout, passes it to ksp and then returns the original pointer.
	/// InitializeOptional further down uses the same sequence.
	/// </summary>
	internal static unsafe StandardLib.ach* InitializeOptionalChar(StandardLib.ach* h)
	{
		ksp((StandardLib.bft*)h);
		return h;
	}

	/// <summary>
	/// Clears only the first word to zero. IsNullHandle-style checks on that word will then report
	/// empty.
	/// </summary>
	internal static unsafe StandardLib.bft* ResetOptionalProxy(StandardLib.bft* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CurvePairEquals(std70.bdc* h, std70.bdc* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdc* SetCurvePair(std70.bdc* h, CurveHandle* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CurveLoopPairEquals(std70.bdb* h, std70.bdb* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bdb* SetCurveLoopPair(std70.bdb* h, CurveLoopHandle* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PickPairEquals(std70.bda* h, std70.bda* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std70.bda* SetPickPair(std70.bda* h, ElementId* _Ptr)
	{
		*(long*)h = (long)_Ptr;
		return h;
	}

	/// <summary>
	/// Returns h itself reinterpreted as a slot address and dereferences nothing, so the result
	/// aliases the caller's storage.
	/// </summary>
	internal static unsafe StandardLib.bcp** GetContainerProxySlot(CoreRuntime.bco* h)
	{
		return (StandardLib.bcp**)h;
	}

	/// <summary>
	/// Only p is used. The allocator h and the count are ignored, so p should be a block obtained
	/// from AllocateContainerProxy through NativeAllocate.
	/// </summary>
	internal static unsafe void DeallocateContainerProxy(CoreRuntime.beb* h, void* p, ulong __unnamed001)
	{
		NativeFree(p);
	}

	/// <summary>
	/// Forwards nObjects, the constant 16 and hint to NativeAllocate and ignores h. A block from
	/// this call is released by DeallocateContainerProxy.
	/// </summary>
	internal static unsafe StandardLib.bcp* AllocateContainerProxy(CoreRuntime.beb* h, ulong nObjects, void* hint)
	{
		return (StandardLib.bcp*)NativeAllocate(nObjects, 16ul, hint);
	}

	internal static unsafe beq* GetProxyPointerAllocator(StandardLib.bfu* h)
	{
		return (beq*)h;
	}

	internal static unsafe NativeLongSlot093* AssignShapeConstraintHandle(NativeLongSlot093* h, RebarShapeConstraint* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal static unsafe StandardLib.awy* GetVectorValue(StandardLib.avj* h)
	{
		return (StandardLib.awy*)h;
	}

	internal static unsafe bfw* GetVectorPair(StandardLib.avj* h)
	{
		return (bfw*)h;
	}

	/// <summary>
	/// Unlike the cast-only getters, this one dereferences h and returns the pointer stored in its
	/// first word. GetIteratorHeadConst below does exactly the same.
	/// </summary>
	internal static unsafe StandardLib.ayy* GetIteratorHead(CoreRuntime.avl* h)
	{
		return *(StandardLib.ayy**)h;
	}

	internal static unsafe StandardLib.ayy* GetIteratorHeadConst(CoreRuntime.avl* h)
	{
		return *(StandardLib.ayy**)h;
	}

	internal static unsafe StandardLib.bfz* GetProxyPair(StandardLib.bet* h)
	{
		return (StandardLib.bfz*)h;
	}

	internal static unsafe bga* GetProxyPointer(StandardLib.bet* h)
	{
		return (bga*)h;
	}

	/// <summary>
	/// Copies the first word from the source h into the destination n and returns n, the
	/// destination, not the source.
	/// </summary>
	internal static unsafe StandardLib.ach* CopyProxyValue(StandardLib.bet* h, StandardLib.ach* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe CurveLoopHandle* AssignCurveLoopHandle(CurveLoopHandle* h, CurveLoop* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal static unsafe NativeLongSlot051* AssignPickHandle(NativeLongSlot051* h, Pick* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Same shape as InitializeOptionalChar: h is reinterpreted and passed to ksl, then returned
	/// unchanged.
	/// </summary>
	internal static unsafe StandardLib.aby* InitializeProxyOptionalPair(StandardLib.aby* h)
	{
		ksl((StandardLib.bcg*)h);
		return h;
	}

	/// <summary>
	/// Loads the pointer stored in h and adds 32 bytes to it. For example, a stored 0x1000 gives
	/// 0x1020. A zero word yields address 32 rather than null, so the slot must already hold a
	/// node. GetOptionalCharPayload and GetOptionalPayload compute their results the same way.
	/// </summary>
	internal static unsafe ElementId* GetProxyOptionalPayload(StandardLib.aby* h)
	{
		return (ElementId*)(*(long*)h + 32);
	}

	/// <summary>
	/// Zeroes the first word and returns h, leaving the node reporting no link.
	/// </summary>
	internal static unsafe StandardLib.bcg* ConstructListNode(StandardLib.bcg* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLongSlot002* AssignNodeHandle(NativeLongSlot002* h, GNode* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal static unsafe StandardLib.aby* CopyPairBase(StandardLib.awi* h, StandardLib.aby* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Only A_0 is stored. A_1 is accepted but never read. SetOptionalNode and SetOptionalProxy
	/// below also ignore their second pointer.
	/// </summary>
	internal static unsafe StandardLib.ach* SetOptionalCharNode(StandardLib.ach* h, StandardLib.bgr* A_0, StandardLib.bfz* A_1)
	{
		*(long*)h = (long)A_0;
		return h;
	}

	internal static unsafe StandardLib.acg* SetOptionalNode(StandardLib.acg* h, StandardLib.bgr* A_0, StandardLib.bfz* A_1)
	{
		*(long*)h = (long)A_0;
		return h;
	}

	internal static unsafe StandardLib.ben* GetOptionalCharPayload(StandardLib.ach* h)
	{
		return (StandardLib.ben*)(*(long*)h + 32);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OptionalEquals(StandardLib.acg* h, StandardLib.acg* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe StandardLib.acg* InitializeOptional(StandardLib.acg* h)
	{
		ksp((StandardLib.bft*)h);
		return h;
	}

	internal static unsafe StandardLib.bft* SetOptionalProxy(StandardLib.bft* h, StandardLib.bgr* _Pnode, StandardLib.bfz* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	/// <summary>
	/// Like the other getters in this group, it performs no dereference; the returned pointer is h
	/// viewed as another type.
	/// </summary>
	internal static unsafe beq* GetConstProxyPointerAllocator(StandardLib.bep* h)
	{
		return (beq*)h;
	}

	internal static unsafe bfw* GetVectorValuePair(StandardLib.bhc* h)
	{
		return (bfw*)h;
	}

	internal static unsafe bga* GetConstProxyPointer(StandardLib.bhe* h)
	{
		return (bga*)h;
	}

	internal static unsafe StandardLib.bfz* GetConstProxyPair(StandardLib.bet* h)
	{
		return (StandardLib.bfz*)h;
	}

	/// <summary>
	/// Overload of CopyProxyValue for the other optional layout: it copies one word from h into n
	/// and returns n.
	/// </summary>
	internal static unsafe StandardLib.acg* CopyProxyValue(StandardLib.bet* h, StandardLib.acg* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ProxyOptionalPairEquals(StandardLib.aby* h, StandardLib.aby* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe axx* GetPairBaseValue(StandardLib.awi* h)
	{
		return (axx*)h;
	}

	internal static unsafe StandardLib.aby* CopyConstPairBase(StandardLib.awi* h, StandardLib.aby* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The element count is scaled by 8 to a byte length, and the same value is passed as both the
	/// destination size and the source length. For example, count 4 copies 32 bytes, and count 0
	/// passes a length of zero.
	/// </summary>
	internal static unsafe void CopyProxyRange(void* toObj, void* fromObj, ulong count)
	{
		ulong h = count * 8;
		CopyMemoryChecked(toObj, h, fromObj, h);
	}

	internal static unsafe StandardLib.ben* GetOptionalPayload(StandardLib.acg* h)
	{
		return (StandardLib.ben*)(*(long*)h + 32);
	}

	internal static unsafe beq* GetProxyPointerAllocatorView(StandardLib.bfu* h)
	{
		return (beq*)h;
	}

	/// <summary>
	/// Reads the source pointer before clearing the source, then stores it in h. Because of that
	/// order, when h and o are the same slot the value survives. For example, a slot holding 0x40
	/// moved onto itself still holds 0x40 afterwards. Every Move* method below uses this same read,
	/// clear, write order.
	/// </summary>
	internal static unsafe NativeLongSlot093* MoveShapeConstraintHandle(NativeLongSlot093* h, NativeLongSlot093* o)
	{
		RebarShapeConstraint* n = (RebarShapeConstraint*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe NativeLongSlot061* MoveRebarConstraint(NativeLongSlot061* h, NativeLongSlot061* o)
	{
		RebarConstraint* n = (RebarConstraint*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe NativeLongSlot115* MoveSpliceGeometryHandle(NativeLongSlot115* h, NativeLongSlot115* o)
	{
		RebarSpliceGeometry* n = (RebarSpliceGeometry*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe CurveLoopHandle* MoveCurveLoopHandle(CurveLoopHandle* h, CurveLoopHandle* o)
	{
		CurveLoop* n = (CurveLoop*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe NativeLongSlot051* MovePickHandle(NativeLongSlot051* h, NativeLongSlot051* o)
	{
		Pick* n = (Pick*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe NativeLongSlot060* MoveConstrainedHandle(NativeLongSlot060* h, NativeLongSlot060* o)
	{
		RebarConstrainedHandle* n = (RebarConstrainedHandle*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe NativeLongSlot002* MoveNodeHandle(NativeLongSlot002* h, NativeLongSlot002* o)
	{
		GNode* n = (GNode*)*(long*)o;
		*(long*)o = 0;

		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe axx* GetIteratorValue(StandardLib.azq* h)
	{
		return (axx*)h;
	}

	internal static unsafe StandardLib.axv* GetPairBaseProxies(StandardLib.awi* h)
	{
		return (StandardLib.axv*)h;
	}

	/// <summary>
	/// Owner-tagged variant: a zero slot becomes a null proxy, and any other slot is passed
	/// unchanged to FromNativeRebarSpliceGeometry. ToManagedSpliceGeometryRef near the end skips
	/// this zero check.
	/// </summary>
	internal static unsafe void ToManagedSpliceGeometryOwned(NativeLongSlot115* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj, _api_proxytype_tag_owner __unnamed002)
	{
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			FromNativeRebarSpliceGeometry(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Identity forwarder: returns t unchanged. PassFabricWireItem, PassElementId, PassPick and the
	/// other Pass* methods behave the same way.
	/// </summary>
	internal static unsafe GCurve* PassCurve(GCurve* t)
	{
		return t;
	}

	/// <summary>
	/// The reference-tagged converters, such as this one, do no zero check and delegate the slot
	/// directly to their creation routine, along with the ref proxy.
	/// </summary>
	internal static unsafe void ToManagedLine(LineHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateLineFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedGeometryObject(NativeLongSlot002* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateGeometryObjectFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedFabricRoundingManager(FabricHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricRoundingManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateFabricRoundingManagerFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedCurveLoop(CurveLoopHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateCurveLoopFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The managed-to-native direction delegates the proxy, the destination slot and the conversion
	/// parameter unchanged. The tag argument is ignored.
	/// </summary>
	internal static unsafe void FabricWireItemProxyToNative(ref Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy managedObj, FabricWireItem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		FabricWireItemToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe FabricWireItem* PassFabricWireItem(FabricWireItem* t)
	{
		return t;
	}

	internal static unsafe void ToManagedSpliceOptions(NativeLongSlot116* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateRebarSpliceOptionsFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe ElementId* PassElementId(ElementId* t)
	{
		return t;
	}

	internal static unsafe void SpliceOptionsProxyToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj, RebarSpliceOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		RebarSpliceOptionsToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void SpliceGeometryProxyToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj, RebarSpliceGeometry** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		RebarSpliceGeometryToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ToManagedRebarRoundingManager(NativeLongSlot088* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarRoundingManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateRebarRoundingManagerFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ReferenceProxyToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		PickToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Returns true exactly when the first word of x is zero. The second argument is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandle(StringHandle* x, void* __unnamed001)
	{
		return *(long*)x == 0;
	}

	internal static unsafe void ToManagedSurface(NativeLongSlot135* nativeObj, ref Autodesk.Revit.Proxy.DB.SurfaceProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateSurfaceFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedConstrainedHandle(NativeLongSlot060* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		// The slot is read once into h. A zero value gives a null proxy and leaves the slot
		// untouched.
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			// The pointer is taken out of the slot and the slot is zeroed before the proxy is
			// built. Afterwards the proxy is the only holder of that pointer and the slot no
			// longer refers to the object. The true argument is passed as given to the proxy
			// constructor.
			RebarConstrainedHandle* n = (RebarConstrainedHandle*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy(n, true);
		}
	}

	internal static unsafe Pick* PassPick(Pick* t)
	{
		return t;
	}

	/// <summary>
	/// Same take-and-clear pattern as ToManagedConstrainedHandle, but the proxy constructor
	/// receives only the pointer.
	/// </summary>
	internal static unsafe void ToManagedRebarConstraint(NativeLongSlot061* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			RebarConstraint* n = (RebarConstraint*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy(n);
		}
	}

	/// <summary>
	/// Owner-tagged counterpart of ToManagedReinforcementData further down, which skips the zero
	/// check.
	/// </summary>
	internal static unsafe void ToManagedReinforcementDataOwned(NativeLongSlot125* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj, _api_proxytype_tag_owner __unnamed002)
	{
		// A zero slot maps to a null proxy without calling CreateReinforcementDataFromNative, so CreateReinforcementDataFromNative only ever sees a non-zero
		// pointer from this path.
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			CreateReinforcementDataFromNative(nativeObj, ref managedObj);
		}
	}

	internal static unsafe NativeCurveArray* PassCurveArray(NativeCurveArray* t)
	{
		return t;
	}

	internal static unsafe Rebar* PassRebar(Rebar* t)
	{
		return t;
	}

	/// <summary>
	/// Take-and-clear conversion: a non-zero pointer moves into the new proxy along with true, and
	/// the slot is set to zero.
	/// </summary>
	internal static unsafe void ToManagedConstraintsManager(NativeLongSlot062* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			RebarConstraintsManager* n = (RebarConstraintsManager*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(n, true);
		}
	}

	internal static unsafe void ToManagedGeometryElement(NativeLongSlot005* nativeObj, ref Part005::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateGeometryElementFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedParameterValue(NativeLongSlot044* nativeObj, ref Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateParameterValueFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A zero slot gives null. Otherwise the pointer is moved into a new proxy and the slot is
	/// cleared.
	/// </summary>
	internal static unsafe void ToManagedSplice(NativeLongSlot131* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			SpliceInfo* n = (SpliceInfo*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy(n);
		}
	}

	internal static unsafe void ToManagedShapeConstraintOwned(NativeLongSlot093* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy managedObj, _api_proxytype_tag_owner __unnamed002)
	{
		// The owner-tagged shape constraint overload screens out a zero slot; the reference-tag
		// overload further down hands every slot to CreateRebarShapeConstraintFromNative.
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			CreateRebarShapeConstraintFromNative(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ShapeConstraintToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy managedObj, RebarShapeConstraint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		RebarShapeConstraintProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ToManagedShapeDefinition(NativeLongSlot104* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		RebarShapeDefinitionFromNativeImpl(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedMultiplanarDefinition(NativeLongSlot110* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		RebarShapeMultiplanarDefinitionFromNativeImpl(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedSpliceRules(NativeLongSlot117* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		RebarSpliceRulesFromNativeImpl(nativeObj, ref managedObj);
	}

	internal static unsafe void SpliceRulesToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy managedObj, RebarSpliceRules** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
	{
		RebarSpliceRulesProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Follows the same take-and-clear sequence: read the word, test it for zero, then clear the
	/// slot and construct the proxy.
	/// </summary>
	internal static unsafe void ToManagedSpliceByRulesResult(NativeLongSlot114* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			RebarSpliceByRulesResult* n = (RebarSpliceByRulesResult*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy(n);
		}
	}

	/// <summary>
	/// Owner-tagged version. Its body matches ToManagedAbbreviationTag near the end, so both tags
	/// take the pointer and clear the slot.
	/// </summary>
	internal static unsafe void ToManagedAbbreviationTagOwned(NativeLongSlot124* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagProxy managedObj, _api_proxytype_tag_owner __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			ReinforcementAbbreviationTag* n = (ReinforcementAbbreviationTag*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagProxy(n, true);
		}
	}

	internal static unsafe void ToManagedCurve(CurveHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateCurveFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedListeningDimensionOwned(NativeLongSlot109* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy managedObj, _api_proxytype_tag_owner __unnamed002)
	{
		// A zero slot gives null here; otherwise CreateRebarShapeListeningDimensionFromNative receives the slot untouched.
		if (*(long*)nativeObj == 0)
		{
			managedObj = null;
		}
		else
		{
			CreateRebarShapeListeningDimensionFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// This reference-tagged splice geometry converter takes the pointer and clears the slot.
	/// ToManagedSpliceGeometryRef instead delegates to FromNativeRebarSpliceGeometry without
	/// clearing.
	/// </summary>
	internal static unsafe void ToManagedSpliceGeometry(NativeLongSlot115* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			RebarSpliceGeometry* n = (RebarSpliceGeometry*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy(n);
		}
	}

	internal static unsafe ElementId* PassConstElementId(ElementId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty body: nothing at _Ptr is released or changed. DestroyVoidPointer, DestroyVariadicArgs,
	/// DestroyContainerProxy, DestroyVoidSlot and ReleaseVariadicArgs are empty in the same way.
	/// </summary>
	internal static unsafe void DestroyElementId(axx* _Al, ElementId* _Ptr)
	{
	}

	internal static unsafe ARuntimeClass** PassRuntimeClasses(ARuntimeClass** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the address of the pointer array, not its first element, into the first word of h.
	/// </summary>
	internal static unsafe StandardLib.bic* SetRuntimeClassPair(StandardLib.bic* h, ARuntimeClass** n)
	{
		*(long*)h = (long)n;
		return h;
	}

	internal static unsafe StandardLib.gj* PassExactArgs(StandardLib.gj* h)
	{
		return h;
	}

	internal static unsafe void DestroyVoidPointer(StandardLib.bdz** _Obj)
	{
	}

	internal static unsafe StandardLib.bid* PassPiecewise(StandardLib.bid* _Val)
	{
		return _Val;
	}

	internal static unsafe void DestroyVariadicArgs(beq* _Al, StandardLib.bid* _Ptr)
	{
	}

	/// <summary>
	/// Saves the old word, overwrites the slot with the word read through _New_val, and returns the
	/// saved value. For example, a slot holding 0x10 with a new value of 0x20 ends up holding 0x20,
	/// and 0x10 is returned.
	/// </summary>
	internal static unsafe StandardLib.bdz* ExchangeVoidPointer(StandardLib.bdz** _Val, void** _New_val)
	{
		long h = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (StandardLib.bdz*)h;
	}

	internal static unsafe void DestroyContainerProxy(StandardLib.axw** _Obj)
	{
	}

	/// <summary>
	/// Same exchange as ExchangeVoidPointer: the previous slot contents are returned cast to the
	/// container proxy type.
	/// </summary>
	internal static unsafe StandardLib.axw* ExchangeContainerProxy(StandardLib.axw** _Val, void** _New_val)
	{
		long h = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (StandardLib.axw*)h;
	}

	internal static unsafe StandardLib.beo* PassConstExactArgs(StandardLib.beo* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns a pointer to the smaller operand, not a copy of its value. For example, left 5 and
	/// right 3 return _Right. On a tie, such as 4 and 4, _Left is returned because the test uses
	/// greater-or-equal.
	/// </summary>
	internal static unsafe uint* MinUInt(uint* _Left, uint* _Right)
	{
		uint* h;
		if (*_Right >= *_Left)
		{
			h = _Left;
		}
		else
		{
			h = _Right;
		}

		return h;
	}

	internal static unsafe StandardLib.awy* PassVectorValue(StandardLib.awy* _Val)
	{
		return _Val;
	}

	internal static unsafe StandardLib.bfz* PassProxyPair(StandardLib.bfz* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLongSlot002* PassNodeHandle(NativeLongSlot002* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CurveHandle* PassCurveHandle(CurveHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CurveLoopHandle* PassCurveLoopHandle(CurveLoopHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLongSlot093* PassShapeConstraintHandle(NativeLongSlot093* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLongSlot115* PassSpliceGeometryHandle(NativeLongSlot115* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLongSlot051* PassPickHandle(NativeLongSlot051* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLongSlot060* PassConstrainedHandle(NativeLongSlot060* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLongSlot061* PassRebarConstraintHandle(NativeLongSlot061* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.bfz* ForwardProxyPair(StandardLib.bfz* _Val)
	{
		return _Val;
	}

	internal static unsafe StandardLib.axv* PassProxyIterator(StandardLib.axv* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Compares the two stored pointer values as unsigned 64-bit numbers; h is never read. For
	/// example, a stored 0xFFFF000000000000 is not less than 0x1000, although a signed comparison
	/// would say it is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RuntimeClassLess(StandardLib.bie* h, ARuntimeClass** _Left, ARuntimeClass** _Right)
	{
		return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
	}

	/// <summary>
	/// GetExactArgs and GetPredicate return the same address h under two different types; neither
	/// dereferences it.
	/// </summary>
	internal static unsafe StandardLib.beo* GetExactArgs(StandardLib.bep* h)
	{
		return (StandardLib.beo*)h;
	}

	internal static unsafe StandardLib.bie* GetPredicate(StandardLib.bep* h)
	{
		return (StandardLib.bie*)h;
	}

	internal static unsafe StandardLib.bah* GetPiecewise(StandardLib.awi* h)
	{
		return (StandardLib.bah*)h;
	}

	internal static unsafe StandardLib.bie* GetPairPredicate(StandardLib.bik* h)
	{
		return (StandardLib.bie*)h;
	}

	internal static unsafe bfw* GetVectorPairConst(StandardLib.avj* h)
	{
		return (bfw*)h;
	}

	/// <summary>
	/// Returns h and ignores _Al, so nothing is copied. CopyPointerNoOp below does the same.
	/// </summary>
	internal static unsafe bfw* CopyPairNoOp(bfw* h, bfw* _Al)
	{
		return h;
	}

	internal static unsafe StandardLib.bah* GetPairAllocatorPiecewise(StandardLib.bio* h)
	{
		return (StandardLib.bah*)h;
	}

	internal static unsafe axx* CopyPointerNoOp(axx* h, axx* _Al)
	{
		return h;
	}

	internal static unsafe bfw* GetVectorValuePairConst(StandardLib.bhc* h)
	{
		return (bfw*)h;
	}

	/// <summary>
	/// Despite the SpecialName attribute, AssignPair copies nothing and just returns h.
	/// AssignPointer below behaves identically.
	/// </summary>
	[SpecialName]
	internal static unsafe bfw* AssignPair(bfw* h, bfw* A_0)
	{
		return h;
	}

	[SpecialName]
	internal static unsafe axx* AssignPointer(axx* h, axx* A_0)
	{
		return h;
	}

	/// <summary>
	/// Reference-tagged, so a zero slot is not screened here and goes to
	/// FromNativeRebarSpliceGeometry as is.
	/// </summary>
	internal static unsafe void ToManagedSpliceGeometryRef(NativeLongSlot115* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		FromNativeRebarSpliceGeometry(nativeObj, ref managedObj);
	}

	/// <summary>
	/// No zero check here, unlike ToManagedReinforcementDataOwned.
	/// </summary>
	internal static unsafe void ToManagedReinforcementData(NativeLongSlot125* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateReinforcementDataFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ToManagedShapeConstraint(NativeLongSlot093* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateRebarShapeConstraintFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Same take-and-clear conversion as the owner-tagged overload, including the true constructor
	/// argument.
	/// </summary>
	internal static unsafe void ToManagedAbbreviationTag(NativeLongSlot124* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		long h = *(long*)nativeObj;
		if (h == 0)
		{
			managedObj = null;
		}
		else
		{
			ReinforcementAbbreviationTag* n = (ReinforcementAbbreviationTag*)h;
			*(long*)nativeObj = 0L;

			managedObj = new Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagProxy(n, true);
		}
	}

	internal static unsafe void ToManagedListeningDimension(NativeLongSlot109* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
	{
		CreateRebarShapeListeningDimensionFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe bool* PassBool(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.axw** PassContainerProxySlot(StandardLib.axw** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies one word from h into _Obj and returns nothing. CopyVoidSlot below is the same for the
	/// other slot type.
	/// </summary>
	internal static unsafe void CopyContainerProxySlot(StandardLib.axw** _Obj, StandardLib.axw** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe void DestroyVoidSlot(axx* h, ElementId* p)
	{
	}

	/// <summary>
	/// Reinterprets _Val as a pointer array without dereferencing it.
	/// </summary>
	internal static unsafe ARuntimeClass** GetRuntimeClasses(StandardLib.bid* _Val)
	{
		return (ARuntimeClass**)_Val;
	}

	internal static unsafe StandardLib.bdz** PassVoidSlot(StandardLib.bdz** _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.bic* SetConstRuntimeClassPair(StandardLib.bic* h, ARuntimeClass** _This_arg)
	{
		*(long*)h = (long)_This_arg;
		return h;
	}

	internal static unsafe StandardLib.piecewise_construct_t* PassPiecewiseConstruct(StandardLib.piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.bic* PassRuntimeClassPair(StandardLib.bic* _Arg)
	{
		return _Arg;
	}

	internal static unsafe StandardLib.gj* ForwardExactArgs(StandardLib.gj* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// All five arguments are forwarded unchanged, in order, to kxn.
	/// </summary>
	internal static unsafe void ConstructVariadicArgs(beq* _Al, StandardLib.bid* _Ptr, StandardLib.piecewise_construct_t* h, StandardLib.bic* n, StandardLib.gj* o)
	{
		kxn(_Al, _Ptr, h, n, o);
	}

	internal static unsafe void CopyVoidSlot(StandardLib.bdz** _Obj, StandardLib.bdz** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe StandardLib.bdz** ForwardVoidSlot(StandardLib.bdz** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ReleaseVariadicArgs(beq* h, StandardLib.bid* p)
	{
	}

	internal static unsafe StandardLib.beo* ForwardConstExactArgs(StandardLib.beo* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns n and ignores h. SelectPiecewise below follows the same rule.
	/// </summary>
	internal static unsafe StandardLib.bjd* SelectPointerRef(StandardLib.avj* h, StandardLib.bjd* n)
	{
		return n;
	}

	internal static unsafe StandardLib.bah* SelectPiecewise(StandardLib.awi* h, StandardLib.bah* n)
	{
		return n;
	}

	/// <summary>
	/// Passes the same address to kyf twice, once under each of two types.
	/// </summary>
	internal static unsafe void ReleaseProxyAllocator(StandardLib.bep* h)
	{
		kyf((StandardLib.beo*)h, (beq*)h);
	}

	internal static unsafe StandardLib.bjd* GetPointerRef(StandardLib.avj* h)
	{
		return (StandardLib.bjd*)h;
	}

	/// <summary>
	/// In this assignment the call to kyh runs before the store, so kyh receives h while its first
	/// word still holds the previous value; the result then overwrites that word.
	/// </summary>
	internal static unsafe void ResetProxyAllocator(StandardLib.bep* h)
	{
		*(long*)h = kyh((beq*)h);
	}

	internal static unsafe StandardLib.bjd* PassPointerRef(StandardLib.bjp* h)
	{
		return (StandardLib.bjd*)h;
	}

	/// <summary>
	/// The tag argument A_0 is ignored and h is returned.
	/// </summary>
	internal static unsafe StandardLib.gj* PassExactArgsWith(StandardLib.gj* h, StandardLib._Exact_args_t A_0)
	{
		return h;
	}

	/// <summary>
	/// Identity forwarder for a container slot pointer, like PassContainerProxySlot.
	/// </summary>
	internal static unsafe StandardLib.axw** ForwardContainerProxySlot(StandardLib.axw** _Val)
	{
		return _Val;
	}
}
