/*
 * Converts values between managed proxy objects and native rebar, splice, reinforcement,
 * bending-detail and geometry structures across an interop boundary. Enum-like values cross in
 * either direction by reinterpreting the first four bytes of the native slot as an int and
 * casting. Object handles are either tested for a zero first word and turned into null, or handed
 * to helper conversion methods. Default-valued tag structs are passed along only so that their
 * type picks the helper overload. Lower-level helpers read or replace the pointer stored in a
 * handle's first word, forward pointers unchanged, and get node or buffer memory through the
 * imported nja routine.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	/// <summary>
	/// Bound with the cdecl calling convention to the C runtime library named in the attribute.
	/// Every allocation helper below calls it with a count, the constant 16 and a hint pointer,
	/// then casts the returned pointer to the node or buffer type it needs.
	/// </summary>
	[DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* nja(ulong p0, ulong p1, void* p2);

	/// <summary>
	/// The default-valued tag struct carries no data. Its type alone tells CreateRebarShapeConstraintListFromNative which conversion
	/// form to use.
	/// </summary>
	internal unsafe static void ToManagedShapeConstraints(NativeShapeConstraintCollection* nativeObj, ref IList<RebarShapeConstraintProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr apiProxyUtilityClass = default(_api_proxytype_tag_ownerarr);
		CreateRebarShapeConstraintListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	/// <summary>
	/// The tag type marks the reference form of the collection conversion for RebarShapeConstraintListToNative. Its value is
	/// default and never set.
	/// </summary>
	internal unsafe static void ToNativeShapeConstraints(ref IList<RebarShapeConstraintProxy> managedObj, NativeHandle8* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref apiProxyUtilityClass = default(_api_proxytype_tag_ownerarrref);
		RebarShapeConstraintListToNative(ref managedObj, nativeObj, convParam, apiProxyUtilityClass);
	}

	/// <summary>
	/// Null is checked on the pointer itself, not on a slot's first word. A null pointer gives a
	/// null proxy, and any other pointer is wrapped in a new proxy built with false as the second
	/// argument. Because new runs on every call, the same native address yields a distinct proxy
	/// object each time.
	/// </summary>
	internal unsafe static void ToManagedShapeSegment(RebarShapeEdge* nativeObj, ref RebarShapeSegmentProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			RebarShapeSegmentProxy apiProxy = new RebarShapeSegmentProxy(nativeObj, false);
			managedObj = apiProxy;
		}
	}

	/// <summary>
	/// Follows the same pointer-null rule as ToManagedShapeSegment: a null pointer gives a null
	/// proxy, otherwise a fresh proxy is built over the address with false.
	/// </summary>
	internal unsafe static void ToManagedShapeVertex(RebarShapeVertex* nativeObj, ref RebarShapeVertexProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			RebarShapeVertexProxy apiProxy = new RebarShapeVertexProxy(nativeObj, false);
			managedObj = apiProxy;
		}
	}

	/// <summary>
	/// Writes the proxy's underlying int into the first four bytes of the native enum slot. The
	/// cast performs no range check, so a proxy value of 7 is stored as 7 even if no named member
	/// has that value. The other one-line enum writers below follow this same pattern.
	/// </summary>
	internal unsafe static void ToNativeVertexTurn([In] ref RebarShapeVertexTurnProxy managedObj, RebarShapeVertexTurn.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToNativeBendAngle([In] ref RebarShapeBendAngleProxy managedObj, RebarShapeBendAngle.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A handle counts as empty when its first eight bytes, read as a long, are zero. The U1
	/// marshalling attribute returns the result as a one-byte boolean when the method is called
	/// across the boundary.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAed(NativeLongSlot104* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// Applies the same first-word-is-zero test as IsNullNativeAed, to a different slot type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAhx(NativeLongSlot109* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// Same zero-first-word test. It uses the slot type that ToManagedMultiplanarDefinition also
	/// checks, so the two agree on which handles are empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAhy(NativeLongSlot110* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// managedObj is passed on by value even though it arrives by ref. DocumentProxyToNative
	/// therefore receives a copy of the reference and cannot reassign the caller's variable. The
	/// same holds for the other ToNative wrappers that forward a ref proxy.
	/// </summary>
	internal unsafe static void ToNativeDocument(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		DocumentProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeShapeDefinition(ref RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarShapeDefinitionProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeMultiplanarDefinition(ref RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarShapeMultiplanarDefinitionProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The native pointer goes straight to RebarShapeFromNativeImpl without a null test here. Any
	/// handling of a null pointer is left to that helper.
	/// </summary>
	internal unsafe static void ToManagedShape(RebarShape* nativeObj, ref RebarShapeProxy managedObj)
	{
		RebarShapeFromNativeImpl(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This converter tests the same slot type, with the same zero-first-word check, as
	/// IsNullNativeAed. An empty slot therefore gives a null definition without calling
	/// RebarShapeDefinitionFromNativeImpl, and only a filled slot reaches the helper.
	/// </summary>
	internal unsafe static void ToManagedShapeDefinition(NativeLongSlot104* nativeObj, ref RebarShapeDefinitionProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			RebarShapeDefinitionFromNativeImpl(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// An empty slot gives null. Only a slot whose first word is non-zero is passed to
	/// RebarShapeMultiplanarDefinitionFromNativeImpl.
	/// </summary>
	internal unsafe static void ToManagedMultiplanarDefinition(NativeLongSlot110* nativeObj, ref RebarShapeMultiplanarDefinitionProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			RebarShapeMultiplanarDefinitionFromNativeImpl(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Reads the first four native bytes as an int and casts it to the proxy enum. Unknown numbers
	/// pass through unchanged; for example, a native 9 becomes proxy value 9. Every one-line enum
	/// reader in this file works the same way.
	/// </summary>
	internal unsafe static void ToManagedVertexTurn(RebarShapeVertexTurn.Enum* nativeObj, ref RebarShapeVertexTurnProxy managedObj)
	{
		managedObj = (RebarShapeVertexTurnProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToManagedBendAngle(RebarShapeBendAngle.Enum* nativeObj, ref RebarShapeBendAngleProxy managedObj)
	{
		managedObj = (RebarShapeBendAngleProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Zero-first-word test for the slot type that ToManagedSpliceByRulesResult converts and
	/// ReadSpliceByRulesResult dereferences.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAia(NativeLongSlot114* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	internal unsafe static void ToNativeSplicePosition([In] ref RebarSplicePositionProxy managedObj, RebarSplicePosition.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedSplicePosition(RebarSplicePosition.Enum* nativeObj, ref RebarSplicePositionProxy managedObj)
	{
		managedObj = (RebarSplicePositionProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Zero-first-word test for the slot type that ToManagedSpliceRules converts. Both use the
	/// identical comparison, so they agree on what is empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAib(NativeLongSlot117* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	internal unsafe static void ToManagedRunOutPosition(RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ref RebarSpliceByRulesRunOutPositionProxy managedObj)
	{
		managedObj = (RebarSpliceByRulesRunOutPositionProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeRunOutPosition([In] ref RebarSpliceByRulesRunOutPositionProxy managedObj, RebarSpliceByRulesRunOutPosition.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A zero first word gives null. Otherwise RebarSpliceRulesFromNativeImpl fills managedObj from
	/// the slot.
	/// </summary>
	internal unsafe static void ToManagedSpliceRules(NativeLongSlot117* nativeObj, ref RebarSpliceRulesProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			RebarSpliceRulesFromNativeImpl(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// The pointer goes directly to ElementTypeFromNativeImpl, with no null test at this level.
	/// </summary>
	internal unsafe static void ToManagedElementType(ElementType* nativeObj, ref ElementTypeProxy managedObj)
	{
		ElementTypeFromNativeImpl(nativeObj, ref managedObj);
	}

	internal unsafe static void ToManagedSpliceShiftOption(RebarSpliceShiftOption.Enum* nativeObj, ref RebarSpliceShiftOptionProxy managedObj)
	{
		managedObj = (RebarSpliceShiftOptionProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeSpliceShiftOption([In] ref RebarSpliceShiftOptionProxy managedObj, RebarSpliceShiftOption.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedSpliceByRulesError(RebarSpliceByRulesError.Enum* nativeObj, ref RebarSpliceByRulesErrorProxy managedObj)
	{
		managedObj = (RebarSpliceByRulesErrorProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The tag is default-valued and used only for its type when calling CreateRebarSpliceGeometryListFromNative.
	/// </summary>
	internal unsafe static void ToManagedSpliceGeometryList(NativeRebarSpliceGeometryArray* nativeObj, ref IList<RebarSpliceGeometryProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr apiProxyUtilityClass = default(_api_proxytype_tag_ownerarr);
		CreateRebarSpliceGeometryListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	/// <summary>
	/// This converter has no zero-first-word check, unlike ToManagedSpliceRules. The slot goes to
	/// RebarSpliceByRulesResultFromNativeOwned with a default owner tag whose type selects that
	/// overload. IsNullNativeAia performs the emptiness test for this slot type.
	/// </summary>
	internal unsafe static void ToManagedSpliceByRulesResult(NativeLongSlot114* nativeObj, ref RebarSpliceByRulesResultProxy managedObj)
	{
		_api_proxytype_tag_owner apiProxyUtilityClass = default(_api_proxytype_tag_owner);
		RebarSpliceByRulesResultFromNativeOwned(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	internal unsafe static void ToManagedSpliceError(RebarSpliceError.Enum* nativeObj, ref RebarSpliceErrorProxy managedObj)
	{
		managedObj = (RebarSpliceErrorProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeFace(ref FaceProxy managedObj, GFace** nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		FaceProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeTransaction(ref TransactionProxy managedObj, Transaction** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		TransactionProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToManagedSystemSpanSymbol(RebarSystemSpanSymbol* nativeObj, ref RebarSystemSpanSymbolProxy managedObj)
	{
		RebarSystemSpanSymbolFromNativeImpl(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The array tag is default-valued and only selects the element conversion in CreateIntListFromNative.
	/// </summary>
	internal unsafe static void ToManagedIntList(CursorHandle* nativeObj, ref IList<int> managedObj)
	{
		_api_proxytype_tag_arr apiProxyUtilityClass = default(_api_proxytype_tag_arr);
		CreateIntListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	/// <summary>
	/// Uses the same default array tag as ToManagedIntList. Only the element type of the resulting
	/// list differs between the two.
	/// </summary>
	internal unsafe static void ToManagedGuidList(CopyableHandle* nativeObj, ref IList<Guid> managedObj)
	{
		_api_proxytype_tag_arr apiProxyUtilityClass = default(_api_proxytype_tag_arr);
		CreateGuidListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	/// <summary>
	/// The managed list is the source and the native handle the target, even though the name reads
	/// managed-first. The reference-form tag is passed to CurveListToNative.
	/// </summary>
	internal unsafe static void ToManagedCurveList(ref IList<CurveProxy> managedObj, ConstraintHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref apiProxyUtilityClass = default(_api_proxytype_tag_ownerarrref);
		CurveListToNative(ref managedObj, nativeObj, convParam, apiProxyUtilityClass);
	}

	/// <summary>
	/// As with the shape segment and vertex converters, the null test is on the pointer itself. A
	/// non-null pointer is wrapped in a new proxy built with false.
	/// </summary>
	internal unsafe static void ToManagedUpdateCurvesData(RebarUpdateCurvesData* nativeObj, ref RebarUpdateCurvesDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			RebarUpdateCurvesDataProxy apiProxy = new RebarUpdateCurvesDataProxy(nativeObj, false);
			managedObj = apiProxy;
		}
	}

	/// <summary>
	/// Zero-first-word test for the slot type named in its signature, using the same rule as the
	/// other IsNullNative methods.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullNativeAih(NativeLongSlot124* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	internal unsafe static void ToManagedForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj)
	{
		ForgeTypeIdFromNativeImpl(nativeObj, ref managedObj);
	}

	internal unsafe static void ToManagedRoundingSource(ReinforcementRoundingSource.Enum* nativeObj, ref ReinforcementRoundingSourceProxy managedObj)
	{
		managedObj = (ReinforcementRoundingSourceProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToManagedRoundingMethod(RoundingMethod.Enum* nativeObj, ref RoundingMethodProxy managedObj)
	{
		managedObj = (RoundingMethodProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeRoundingMethod([In] ref RoundingMethodProxy managedObj, RoundingMethod.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedReinforcementSettings(ReinforcementSettings* nativeObj, ref ReinforcementSettingsProxy managedObj)
	{
		ReinforcementSettingsFromNativeImpl(nativeObj, ref managedObj);
	}

	internal unsafe static void ToNativeReinforcementSettings(ref ReinforcementSettingsProxy managedObj, ReinforcementSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ReinforcementSettingsProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeAbbreviationObjectType([In] ref ReinforcementAbbreviationObjectTypeProxy managedObj, ReinforcementAbbreviationObjectType.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The default owner-array tag only selects the CreateAbbreviationTagListFromNative overload.
	/// It matches the tag used for the shape-constraint, splice-geometry and listening-dimension
	/// lists.
	/// </summary>
	internal unsafe static void ToManagedAbbreviationTagList(NativeAbbreviationTagCollection* nativeObj, ref IList<ReinforcementAbbreviationTagProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr apiProxyUtilityClass = default(_api_proxytype_tag_ownerarr);
		CreateAbbreviationTagListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	internal unsafe static void ToNativeAbbreviationTagType([In] ref ReinforcementAbbreviationTagTypeProxy managedObj, ReinforcementAbbreviationTagType.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedAbbreviationTagType(ReinforcementAbbreviationTagType.Enum* nativeObj, ref ReinforcementAbbreviationTagTypeProxy managedObj)
	{
		managedObj = (ReinforcementAbbreviationTagTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeFilletingOptions([In] ref ReinforcementFilletingOptionsProxy managedObj, ReinforcementFilletingOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The owner tag is default-valued and passed only for its type to TakeOutlineFromNative. This
	/// converter has no emptiness check of its own.
	/// </summary>
	internal unsafe static void ToManagedOutline(NativeLongSlot034* nativeObj, ref OutlineProxy managedObj)
	{
		_api_proxytype_tag_owner apiProxyUtilityClass = default(_api_proxytype_tag_owner);
		TakeOutlineFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	internal unsafe static void ToNativeCurve(ref CurveProxy managedObj, GCurve** nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		ManagedCurveToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A zero first word yields null. Otherwise CreateCurveFromNative builds the proxy.
	/// </summary>
	internal unsafe static void ToManagedCurve(CurveHandle* nativeObj, ref CurveProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			CreateCurveFromNative(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void ToNativeBendData(ref RebarBendDataProxy managedObj, RebarBendData** nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		RebarBendDataToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeShapeDefinitionBySegments(ref RebarShapeDefinitionBySegmentsProxy managedObj, RebarShapeDefinitionBySegments** nativeObj, [In] ManagedProxyToNativeParameter convParam)
	{
		RebarShapeDefinitionBySegmentsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The default owner-array tag, the same one the other native collection readers use, selects
	/// the list-building overload.
	/// </summary>
	internal unsafe static void ToManagedListeningDimensionList(NativeShapeListeningDimensionCollection* nativeObj, ref IList<RebarShapeListeningDimensionProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr apiProxyUtilityClass = default(_api_proxytype_tag_ownerarr);
		CreateListeningDimensionListFromNative(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	internal unsafe static void ToNativeUnits(ref UnitsProxy managedObj, AUnits** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UnitsProxyToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeForgeTypeId(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ForgeTypeIdProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The default owner tag routes the slot to ToManagedSpliceGeometryOwned. ReadSpliceGeometry
	/// works on the same slot type but only dereferences it.
	/// </summary>
	internal unsafe static void ToManagedSpliceGeometry(NativeLongSlot115* nativeObj, ref RebarSpliceGeometryProxy managedObj)
	{
		_api_proxytype_tag_owner apiProxyUtilityClass = default(_api_proxytype_tag_owner);
		ToManagedSpliceGeometryOwned(nativeObj, ref managedObj, apiProxyUtilityClass);
	}

	internal unsafe static void ToManagedSplice(SpliceInfo* nativeObj, ref RebarSpliceProxy managedObj)
	{
		CreateRebarSpliceFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Returns its argument unchanged. ForwardValuePointer, ForwardValueNode, ForwardDoublePointer
	/// and ForwardErrPointer do the same for their own pointer types.
	/// </summary>
	internal unsafe static StandardLib.SpliceHandleBase* ForwardIteratorPointer(StandardLib.SpliceHandleBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static StandardLib.awy* ForwardValuePointer(StandardLib.awy* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The single _Ptr is passed as both arguments to kun, each reinterpreted to the pointer type
	/// that kun takes.
	/// </summary>
	internal unsafe static void DeallocateBuffer(CoreRuntime.ayx* _Al, StandardLib.ayy* _Ptr)
	{
		kun((StandardLib.bfz*)_Ptr, (bga*)_Ptr);
	}

	/// <summary>
	/// The buffer pointer is passed as both arguments to kuo, each cast to a different pointer
	/// type.
	/// </summary>
	internal unsafe static void DeallocateVector(CoreRuntime.ayf* _Al, StandardLib.avy* _Ptr)
	{
		kuo((StandardLib.axv*)_Ptr, (axx*)_Ptr);
	}

	internal unsafe static StandardLib.axv* ForwardValueNode(StandardLib.axv* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the node pointer to klu after casting it to the list-node type that klu takes.
	/// </summary>
	internal unsafe static void DeallocateList(CoreRuntime.bab* _Al, StandardLib.avh* _Ptr)
	{
		klu((StandardLib.avj*)_Ptr);
	}

	/// <summary>
	/// Writes node into the first pointer-sized field of h and returns h, so the call can be used
	/// as an expression.
	/// </summary>
	internal unsafe static StandardLib.aby* ConstructListIterator(StandardLib.aby* h, StandardLib.axw* node, StandardLib.axv* list)
	{
		*(StandardLib.axw**)h = node;
		return h;
	}

	/// <summary>
	/// The result is whatever nja returns for (_Count, 16, null), cast to the node pointer type.
	/// AllocateNodesWithHint differs only in passing a caller-supplied hint instead of null.
	/// </summary>
	internal unsafe static StandardLib.avh* AllocateNodes(CoreRuntime.bab* _Al, ulong _Count)
	{
		return (StandardLib.avh*)nja(_Count, 16uL, null);
	}

	/// <summary>
	/// Calls nja with the same arguments as AllocateNodes, but casts the result to the vector
	/// buffer pointer type.
	/// </summary>
	internal unsafe static StandardLib.avy* AllocateVectorBuffer(CoreRuntime.ayf* _Al, ulong _Count)
	{
		return (StandardLib.avy*)nja(_Count, 16uL, null);
	}

	/// <summary>
	/// Dereferences the slot's first word as a pointer and leaves the slot untouched. The other
	/// Read helpers behave the same way, unlike the Take helpers, which clear the slot.
	/// </summary>
	internal unsafe static RebarSpliceByRulesResult* ReadSpliceByRulesResult(NativeLongSlot114* h)
	{
		return *(RebarSpliceByRulesResult**)h;
	}

	internal unsafe static RebarConstraintsManager* ReadConstraintsManager(NativeLongSlot062* h)
	{
		return *(RebarConstraintsManager**)h;
	}

	internal unsafe static RebarConstraint* ReadConstraint(NativeLongSlot061* h)
	{
		return *(RebarConstraint**)h;
	}

	internal unsafe static RebarSpliceOptions* ReadSpliceOptions(NativeLongSlot116* h)
	{
		return *(RebarSpliceOptions**)h;
	}

	internal unsafe static RebarSpliceGeometry* ReadSpliceGeometry(NativeLongSlot115* h)
	{
		return *(RebarSpliceGeometry**)h;
	}

	internal unsafe static SpliceInfo* ReadSpliceInfo(NativeLongSlot131* h)
	{
		return *(SpliceInfo**)h;
	}

	/// <summary>
	/// Same shape as ConstructListIterator: stores _Pnode in the first field of h and returns h.
	/// </summary>
	internal unsafe static StandardLib.bcg* ConstructListNode(StandardLib.bcg* h, StandardLib.axw* _Pnode, StandardLib.axv* _Plist)
	{
		*(StandardLib.axw**)h = _Pnode;
		return h;
	}

	internal unsafe static NativeTransform* ReadTransform(NativeTransformHandle* h)
	{
		return *(NativeTransform**)h;
	}

	internal unsafe static RebarConstrainedHandle* ReadConstrainedHandle(NativeLongSlot060* h)
	{
		return *(RebarConstrainedHandle**)h;
	}

	/// <summary>
	/// Reads the stored pointer and then writes zero into the slot. After the call, a Read on this
	/// slot returns a null pointer, and a second Take returns null as well.
	/// </summary>
	internal unsafe static SpecialParameterValue* TakeSpecialParameterValue(NativeLongSlot130* h)
	{
		SpecialParameterValue* num = *(SpecialParameterValue**)h;
		*(long*)h = 0L;
		return num;
	}

	/// <summary>
	/// Overwrites the slot's first word with p and returns h. The previous content is replaced
	/// without being read, and TakeSpecialParameterValue later retrieves p and clears the slot.
	/// </summary>
	internal unsafe static NativeLongSlot130* WrapSpecialParameterValue(NativeLongSlot130* h, SpecialParameterValue* p)
	{
		*(SpecialParameterValue**)h = p;
		return h;
	}

	/// <summary>
	/// Same take-and-clear sequence as TakeSpecialParameterValue, applied to a double-value handle.
	/// </summary>
	internal unsafe static DoubleParameterValue* TakeDoubleParameterValue(DoubleValueHandle* h)
	{
		DoubleParameterValue* num = *(DoubleParameterValue**)h;
		*(long*)h = 0L;
		return num;
	}

	/// <summary>
	/// Stores p into the handle and returns it. It is the counterpart of TakeDoubleParameterValue.
	/// </summary>
	internal unsafe static DoubleValueHandle* WrapDoubleParameterValue(DoubleValueHandle* h, DoubleParameterValue* p)
	{
		*(DoubleParameterValue**)h = p;
		return h;
	}

	/// <summary>
	/// Reads the pointer stored at h. CastCollectionHeadPointer returns the address of that same
	/// field without reading it.
	/// </summary>
	internal unsafe static StandardLib.bcp* ReadCollectionHead(CoreRuntime.bco* h)
	{
		return *(StandardLib.bcp**)h;
	}

	/// <summary>
	/// Identical to AllocateNodes except that hint is forwarded as nja's third argument.
	/// </summary>
	internal unsafe static StandardLib.avh* AllocateNodesWithHint(CoreRuntime.bab* h, ulong nObjects, void* hint)
	{
		return (StandardLib.avh*)nja(nObjects, 16uL, hint);
	}

	internal unsafe static StandardLib.avy* AllocateVectorWithHint(CoreRuntime.ayf* h, ulong nObjects, void* hint)
	{
		return (StandardLib.avy*)nja(nObjects, 16uL, hint);
	}

	/// <summary>
	/// Performs no dereference; it returns h viewed as a pointer to the head pointer. Dereferencing
	/// the result gives the same value that ReadCollectionHead(h) returns.
	/// </summary>
	internal unsafe static StandardLib.bcp** CastCollectionHeadPointer(CoreRuntime.bco* h)
	{
		return (StandardLib.bcp**)h;
	}

	internal unsafe static double* ForwardDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Err* ForwardErrPointer(Err* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// For implicit-tag types, the value is copied directly with no conversion. For example, a
	/// native 2.5 becomes a managed 2.5.
	/// </summary>
	internal unsafe static void ToManagedDouble(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	internal unsafe static void ToNativeDouble(ref double managedObj, double* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// The refclass tag is received only to pick this overload. Conversion is left entirely to
	/// CreateAreaReinforcementTypeFromNative.
	/// </summary>
	internal unsafe static void ToManagedAreaReinforcementType(AreaReinforcementType* nativeObj, ref AreaReinforcementTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateAreaReinforcementTypeFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void ToNativeDocumentReference(ref DocumentProxy managedObj, ADocument** nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_refclass tag)
	{
		ManagedDocumentToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeElement(ref ElementProxy managedObj, Element** nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_refclass tag)
	{
		ManagedElementToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The XYZ proxy arrives by value, not by ref, so XYZToNative can only write to the native
	/// target.
	/// </summary>
	internal unsafe static void ToNativeXYZ(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_xyz tag)
	{
		XYZToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Like ToNativeXYZ, the managed ElementId proxy is taken by value and written through
	/// nativeObj by ElementIdToNative.
	/// </summary>
	internal unsafe static void ToNativeElementId(ElementIdProxy managedObj, ElementId* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_elementid tag)
	{
		ElementIdToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToManagedAreaReinforcement(AreaReinforcement* nativeObj, ref AreaReinforcementProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateAreaReinforcementFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void ToNativeAreaReinforcement(ref AreaReinforcementProxy managedObj, AreaReinforcement** nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_refclass tag)
	{
		ManagedAreaReinforcementToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeAreaLayerType([In] ref AreaReinforcementLayerTypeProxy managedObj, AreaReinforcementLayerType.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Plain int copy under the implicit tag; ToNativeInt performs the reverse assignment.
	/// </summary>
	internal unsafe static void ToManagedInt(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	internal unsafe static void ToNativeInt(ref int managedObj, int* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Same empty-slot rule: zero gives null, and only a filled handle reaches CreateLineFromNative.
	/// </summary>
	internal unsafe static void ToManagedLine(LineHandle* nativeObj, ref LineProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// A zero first word gives null. Otherwise CreateLineFromNative builds the proxy from the
		// handle.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			CreateLineFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Assigns the managed bool directly into native memory; ToManagedBool performs the reverse
	/// read.
	/// </summary>
	internal unsafe static void ToNativeBool(ref bool managedObj, bool* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void ToManagedBool(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
	{
		// Reads one raw byte and treats any non-zero value as true. For example, a stored 0x02
		// becomes true rather than being compared against a single canonical value.
		managedObj = *(byte*)nativeObj != 0;
	}

	internal unsafe static void ToManagedTransform(NativeTransform* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		CreateTransformFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The native ElementId is copied by value into a new proxy. The result is never null, and
	/// later changes to the native memory do not reach it.
	/// </summary>
	internal unsafe static void ToManagedElementId(ElementId* nativeObj, ref ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
	{
		ElementIdProxy elementIdProxy = new ElementIdProxy(*nativeObj);
		managedObj = elementIdProxy;
	}

	internal unsafe static void ToNativeView(ref ViewProxy managedObj, DBView** nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_refclass tag)
	{
		ManagedViewToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// This and the following bending-detail pairs use the enum tag. Each reads or writes the first
	/// four bytes as an int with an unchecked cast in both directions, so a value converted out and
	/// back keeps its number.
	/// </summary>
	internal unsafe static void ToManagedDetailDisplayOptions(BendingDetailDisplayParametersOptions.Enum* nativeObj, ref BendingDetailDisplayParametersOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailDisplayParametersOptionsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeDetailDisplayOptions([In] ref BendingDetailDisplayParametersOptionsProxy managedObj, BendingDetailDisplayParametersOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedSegmentsRepresentation(BendingDetailSegmentsRepresentation.Enum* nativeObj, ref BendingDetailSegmentsRepresentationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailSegmentsRepresentationProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeSegmentsRepresentation([In] ref BendingDetailSegmentsRepresentationProxy managedObj, BendingDetailSegmentsRepresentation.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedFor3DShapesOptions(BendingDetailFor3DShapesOptions.Enum* nativeObj, ref BendingDetailFor3DShapesOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailFor3DShapesOptionsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeFor3DShapesOptions([In] ref BendingDetailFor3DShapesOptionsProxy managedObj, BendingDetailFor3DShapesOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedMultipleValuesIndicatorOptions(BendingDetailCustomFieldMultipleValuesIndicatorOptions.Enum* nativeObj, ref BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeMultipleValuesIndicatorOptions([In] ref BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy managedObj, BendingDetailCustomFieldMultipleValuesIndicatorOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedDimensionTextPosition(BendingDetailDimensionTextPosition.Enum* nativeObj, ref BendingDetailDimensionTextPositionProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailDimensionTextPositionProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeDimensionTextPosition([In] ref BendingDetailDimensionTextPositionProxy managedObj, BendingDetailDimensionTextPosition.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedSegmentLengthsOptions(BendingDetailSegmentLengthsDisplayOptions.Enum* nativeObj, ref BendingDetailSegmentLengthsDisplayOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailSegmentLengthsDisplayOptionsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeSegmentLengthsOptions([In] ref BendingDetailSegmentLengthsDisplayOptionsProxy managedObj, BendingDetailSegmentLengthsDisplayOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToManagedAngularDimensionsOptions(BendingDetailAngularDimensionsDisplayOptions.Enum* nativeObj, ref BendingDetailAngularDimensionsDisplayOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BendingDetailAngularDimensionsDisplayOptionsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ToNativeAngularDimensionsOptions([In] ref BendingDetailAngularDimensionsDisplayOptionsProxy managedObj, BendingDetailAngularDimensionsDisplayOptions.Enum* nativeObj, [In] ManagedProxyToNativeParameter convParam, [In] _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}
}
