/*
 * Converts values between managed proxy objects and native pointers for rebar, reinforcement,
 * constraint and related structural types. Enum values cross in both directions by reinterpreting
 * four bytes as an int. Null-handle predicates and some FromNative wrappers read the eight bytes
 * at a slot pointer and treat zero as "no object". Object and list wrappers hand the work to
 * helper routines, and list wrappers also pass a freshly defaulted tag whose type (owner,
 * ownerarr, ownerarrref or arr) picks the helper variant. The methods keep no state of their own:
 * FromNative routines fill their ref parameter, and ToNative routines write through, or hand on,
 * the native pointer.
 */
extern alias Part005;
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	/// <summary>
	/// Hands the proxy and the native double pointer unchanged to PathReinforcementToNative. The
	/// ref parameter is read but never reassigned here, so the caller's managedObj is the same
	/// reference afterwards.
	/// </summary>
	internal static unsafe void MarshalPathReinforcementToNative(ref PathReinforcementProxy managedObj, PathReinforcement** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		PathReinforcementToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Returns true when the 64-bit value stored at handle is zero; the second argument is ignored.
	/// For example, a slot holding 0 gives true, and any other value, negative ones included, gives
	/// false. The slot is dereferenced, so handle itself has to point at readable memory.
	/// </summary>
	internal static unsafe bool IsNullHandleOne(NativeLongSlot088* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void MarshalRebarBarTypeToNative(ref RebarBarTypeProxy managedObj, RebarBarType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarBarTypeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads four bytes at nativeObj as an int and casts it straight to the proxy enum, so the
	/// number passes through unchanged: native 3 becomes proxy value 3. There is no range check, so
	/// a number with no named proxy member still arrives as an enum holding that number.
	/// </summary>
	internal static unsafe void ConvertRebarDeformationTypeFromNative(RebarDeformationType.Enum* nativeObj, ref RebarDeformationTypeProxy managedObj)
	{
		managedObj = (RebarDeformationTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reverse of the FromNative cast: writes the proxy's integer value into the four bytes at
	/// nativeObj. convParam is accepted only to match the common ToNative signature and is never
	/// read.
	/// </summary>
	internal static unsafe void ConvertRebarDeformationTypeToNative(ref RebarDeformationTypeProxy managedObj, RebarDeformationType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void MarshalBarTypeDiameterOptionsToNative(ref BarTypeDiameterOptionsProxy managedObj, BarTypeDiameterOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedBarTypeDiameterOptionsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Fills managedObj by passing it by reference to CreateRebarBarTypeFromNative. nativeObj is
	/// not tested for null here, so the result for a null pointer depends on the helper.
	/// </summary>
	internal static unsafe void MarshalRebarBarTypeFromNative(RebarBarType* nativeObj, ref RebarBarTypeProxy managedObj)
	{
		CreateRebarBarTypeFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Turns a zero slot into a null proxy before any helper runs, so
	/// CreateRebarRoundingManagerFromNative only sees non-zero slots. Trace: a slot holding 0 sets
	/// managedObj to null, and a slot holding any other value lets the helper fill managedObj.
	/// </summary>
	internal static unsafe void MarshalRebarRoundingManagerFromNative(NativeLongSlot088* nativeObj, ref RebarRoundingManagerProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			// Overwrites whatever managedObj held on entry, so a proxy the caller passed in is
			// dropped rather than kept.
			managedObj = null;
		}
		else
		{
			CreateRebarRoundingManagerFromNative(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void MarshalRebarHookTypeToNative(ref RebarHookTypeProxy managedObj, RebarHookType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarHookTypeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Uses the same four-byte copy as the other enum writers. It relies on the proxy enum and the
	/// native enum sharing the same numbers for the same members.
	/// </summary>
	internal static unsafe void ConvertRebarStyleToNative(ref RebarStyleProxy managedObj, RebarStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarHookOrientationToNative(ref RebarHookOrientationProxy managedObj, RebarHookOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarHookOrientationFromNative(RebarHookOrientation.Enum* nativeObj, ref RebarHookOrientationProxy managedObj)
	{
		managedObj = (RebarHookOrientationProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Runs the same zero test as IsNullHandleOne. Only the slot's pointer type differs, so each
	/// slot type gets its own predicate with identical logic.
	/// </summary>
	internal static unsafe bool IsNullHandleTwo(NativeLongSlot051* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void MarshalRebarBendingDetailTypeToNative(ref RebarBendingDetailTypeProxy managedObj, RebarBendingDetailType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarBendingDetailTypeToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalElementFromNative(Element* nativeObj, ref ElementProxy managedObj)
	{
		CreateElementFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reference proxies go out through ConstPickToNative into a Pick double pointer. Here the
	/// native type name differs from the proxy name, unlike most wrappers in this class.
	/// </summary>
	internal static unsafe void MarshalReferenceToNative(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConstPickToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Creates a new default owner-tag value on each call and passes it to
	/// ReferenceFromNativeOwned. The tag's type is what separates this call from the list and array
	/// variants below.
	/// </summary>
	internal static unsafe void MarshalReferenceFromNative(NativeLongSlot051* nativeObj, ref ReferenceProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		ReferenceFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// The ownerarrref tag sends the whole list to ReferenceListToNativeOwned in a single call.
	/// MarshalReferenceArrayToNative takes the same IList&lt;ReferenceProxy&gt; with an arr tag
	/// into a different native handle type, so the caller's target type decides which route is
	/// used.
	/// </summary>
	internal static unsafe void MarshalReferenceListToNative(ref IList<ReferenceProxy> managedObj, DetailHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref tag = default;
		ReferenceListToNativeOwned(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// The ownerarr tag selects the owned-array helper for reading references back from a native
	/// shape handle. This wrapper does not iterate; the helper builds the whole list in a single
	/// call.
	/// </summary>
	internal static unsafe void MarshalReferenceListFromNative(ShapeHandle* nativeObj, ref IList<ReferenceProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr tag = default;
		ReferenceListFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void ConvertBendingDetailTypeMultipleValuesIndicatorOptionsFromNative(BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj)
	{
		managedObj = (BendingDetailTypeMultipleValuesIndicatorOptionsProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertBendingDetailTypeMultipleValuesIndicatorOptionsToNative(ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj, BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertBendingDetailLevelOfDetailFromNative(BendingDetailLevelOfDetail.Enum* nativeObj, ref BendingDetailLevelOfDetailProxy managedObj)
	{
		managedObj = (BendingDetailLevelOfDetailProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertBendingDetailLevelOfDetailToNative(ref BendingDetailLevelOfDetailProxy managedObj, BendingDetailLevelOfDetail.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertBendingDetailDisplayModeFromNative(BendingDetailDisplayMode.Enum* nativeObj, ref BendingDetailDisplayModeProxy managedObj)
	{
		managedObj = (BendingDetailDisplayModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarBendingDetailTypeFromNative(RebarBendingDetailType* nativeObj, ref RebarBendingDetailTypeProxy managedObj)
	{
		CreateRebarBendingDetailTypeFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe bool IsNullHandleThree(NativeLongSlot060* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	/// <summary>
	/// Applies the same zero test to the NativeLongSlot135 slot type that MarshalSurfaceFromNative
	/// repeats inline before it builds a surface proxy.
	/// </summary>
	internal static unsafe bool IsNullHandleFour(NativeLongSlot135* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void ConvertRebarHandleBehaviorFromNative(RebarHandleBehavior.Enum* nativeObj, ref RebarHandleBehaviorProxy managedObj)
	{
		managedObj = (RebarHandleBehaviorProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertRebarHandleBehaviorToNative(ref RebarHandleBehaviorProxy managedObj, RebarHandleBehavior.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarHandleTypeFromNative(RebarHandleType.Enum* nativeObj, ref RebarHandleTypeProxy managedObj)
	{
		managedObj = (RebarHandleTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarConstrainedHandleToNative(ref RebarConstrainedHandleProxy managedObj, RebarConstrainedHandle** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConstrainedHandleToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Maps a zero slot to a null SurfaceProxy, and passes any non-zero slot to
	/// CreateSurfaceFromNative to build the proxy.
	/// </summary>
	internal static unsafe void MarshalSurfaceFromNative(NativeLongSlot135* nativeObj, ref SurfaceProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			CreateSurfaceFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Enum lists arrive through the arr-tagged helper rather than an owner-tagged one. The managed
	/// list is produced by RebarHandleBehaviorListFromNativeArray and assigned through the ref
	/// parameter.
	/// </summary>
	internal static unsafe void MarshalRebarHandleBehaviorListFromNative(NativeHandleBehaviorArray* nativeObj, ref IList<RebarHandleBehaviorProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		RebarHandleBehaviorListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe bool IsNullHandleFive(NativeLongSlot061* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	/// <summary>
	/// Takes the NativeLongSlot060 slot type, the same type that IsNullHandleThree tests. No zero
	/// test happens here before ReadConstrainedHandleSlot is called with the owner tag.
	/// </summary>
	internal static unsafe void MarshalRebarConstrainedHandleFromNative(NativeLongSlot060* nativeObj, ref RebarConstrainedHandleProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		ReadConstrainedHandleSlot(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void ConvertRebarConstraintTypeFromNative(RebarConstraintType.Enum* nativeObj, ref RebarConstraintTypeProxy managedObj)
	{
		managedObj = (RebarConstraintTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertRebarConstraintTargetHostFaceTypeFromNative(RebarConstraintTargetHostFaceType.Enum* nativeObj, ref RebarConstraintTargetHostFaceTypeProxy managedObj)
	{
		managedObj = (RebarConstraintTargetHostFaceTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Runs the shared GFace conversion first, then marks the result read-only. The order matters:
	/// the flag can only be set on the proxy that the common converter has just produced.
	/// </summary>
	internal static unsafe void MarshalFaceFromNative(GFace* nativeObj, ref FaceProxy managedObj)
	{
		APIGFaceProxyTypeConverter_NativeToManagedCommon(nativeObj, ref managedObj);
		// The converter may leave managedObj null, and this guard keeps the SetReadOnlyInternal
		// call from dereferencing a null proxy.
		if (managedObj != null)
		{
			// Every non-null face that leaves this path has SetReadOnlyInternal(true) applied to
			// it. A null result passes through untouched.
			managedObj.SetReadOnlyInternal(true);
		}
	}

	internal static unsafe void ConvertTargetRebarConstraintTypeFromNative(TargetRebarConstraintType.Enum* nativeObj, ref TargetRebarConstraintTypeProxy managedObj)
	{
		managedObj = (TargetRebarConstraintTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarConstraintToNative(ref RebarConstraintProxy managedObj, RebarConstraint** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarConstraintProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Uses the arr tag rather than ownerarrref, targeting a NativeHandle1. With the same managed
	/// list type, the overload chosen by tag and handle type decides how the native side receives
	/// the references.
	/// </summary>
	internal static unsafe void MarshalReferenceArrayToNative(ref IList<ReferenceProxy> managedObj, NativeHandle1* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag = default;
		ReferenceListToNativeArray(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Reads the constraint through the owner-tagged helper from a NativeLongSlot061 slot, the same
	/// slot type that IsNullHandleFive tests.
	/// </summary>
	internal static unsafe void MarshalRebarConstraintFromNative(NativeLongSlot061* nativeObj, ref RebarConstraintProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		RebarConstraintFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalSurfaceToNative(ref SurfaceProxy managedObj, Surface** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		SurfaceProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The ownerarr tag builds the managed list of constrained handles from a ManagerHandle in a
	/// single helper call.
	/// </summary>
	internal static unsafe void MarshalRebarConstrainedHandleListFromNative(ManagerHandle* nativeObj, ref IList<RebarConstrainedHandleProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr tag = default;
		RebarConstrainedHandleListFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalRebarConstraintListFromNative(ContainerHandle2* nativeObj, ref IList<RebarConstraintProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr tag = default;
		RebarConstraintListFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Outbound counterpart of the constrained-handle list reader. The ownerarrref tag is passed
	/// together with convParam, which the helper receives unchanged.
	/// </summary>
	internal static unsafe void MarshalRebarConstrainedHandleListToNative(ref IList<RebarConstrainedHandleProxy> managedObj, NativeHandle4* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref tag = default;
		RebarConstrainedHandleListToNativeOwned(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Same shape as the constrained-handle writer, but for constraints into a NativeHandle5.
	/// </summary>
	internal static unsafe void MarshalRebarConstraintListToNative(ref IList<RebarConstraintProxy> managedObj, NativeHandle5* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_ownerarrref tag = default;
		RebarConstraintListToNativeOwned(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Tests the NativeLongSlot062 slot type, the same one MarshalRebarConstraintsManagerFromNative
	/// receives.
	/// </summary>
	internal static unsafe bool IsNullHandleSix(NativeLongSlot062* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void ConvertRebarLayoutRuleFromNative(RebarLayoutRule.Enum* nativeObj, ref RebarLayoutRuleProxy managedObj)
	{
		managedObj = (RebarLayoutRuleProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarToNative(ref RebarProxy managedObj, Rebar** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalRebarShapeToNative(ref RebarShapeProxy managedObj, RebarShape** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarShapeProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertMultiplanarOptionToNative(ref MultiplanarOptionProxy managedObj, MultiplanarOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Builds the transform proxy from its native handle through the owner-tagged helper.
	/// </summary>
	internal static unsafe void MarshalTransformFromNative(NativeTransformHandle* nativeObj, ref TransformProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		TransformFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalRebarBendDataFromNative(RebarBendData* nativeObj, ref RebarBendDataProxy managedObj)
	{
		CreateRebarBendDataFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertRebarPresentationModeToNative(ref RebarPresentationModeProxy managedObj, RebarPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarPresentationModeFromNative(RebarPresentationMode.Enum* nativeObj, ref RebarPresentationModeProxy managedObj)
	{
		managedObj = (RebarPresentationModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarContainerFromNative(RebarContainer* nativeObj, ref RebarContainerProxy managedObj)
	{
		CreateRebarContainerFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarContainerItemFromNative(RebarContainerItem* nativeObj, ref RebarContainerItemProxy managedObj)
	{
		CreateRebarContainerItemFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarContainerItemToNative(ref RebarContainerItemProxy managedObj, RebarContainerItem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarContainerItemProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalRebarContainerParameterManagerFromNative(RebarContainerParameterManager* nativeObj, ref RebarContainerParameterManagerProxy managedObj)
	{
		CreateRebarContainerParameterManagerFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarContainerIteratorFromNative(RebarContainerCIter* nativeObj, ref RebarContainerIteratorProxy managedObj)
	{
		CreateRebarContainerIteratorFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe bool IsNullHandleSeven(NativeLongSlot125* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void MarshalReinforcementDataToNative(ref ReinforcementDataProxy managedObj, ReinforcementData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ReinforcementDataProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertRebarCouplerErrorFromNative(RebarCouplerError.Enum* nativeObj, ref RebarCouplerErrorProxy managedObj)
	{
		managedObj = (RebarCouplerErrorProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalRebarCouplerFromNative(RebarCoupler* nativeObj, ref RebarCouplerProxy managedObj)
	{
		CreateRebarCouplerFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reinforcement data lists come in through the ownerarr variant, while the element lists
	/// further down use the arr variant.
	/// </summary>
	internal static unsafe void MarshalReinforcementDataListFromNative(NativeReinforcementDataArray* nativeObj, ref IList<ReinforcementDataProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr tag = default;
		ReinforcementDataListFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// The arr tag routes the native point array to XYZListFromNativeArray, which assigns the
	/// resulting list through the ref parameter.
	/// </summary>
	internal static unsafe void MarshalXYZListFromNative(NativeXYZArray* nativeObj, ref IList<XYZProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		XYZListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void ConvertRebarWorkInstructionsFromNative(RebarWorkInstructions.Enum* nativeObj, ref RebarWorkInstructionsProxy managedObj)
	{
		managedObj = (RebarWorkInstructionsProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertRebarWorkInstructionsToNative(ref RebarWorkInstructionsProxy managedObj, RebarWorkInstructions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarStyleFromNative(RebarStyle.Enum* nativeObj, ref RebarStyleProxy managedObj)
	{
		managedObj = (RebarStyleProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertStirrupTieAttachmentTypeFromNative(StirrupTieAttachmentType.Enum* nativeObj, ref StirrupTieAttachmentTypeProxy managedObj)
	{
		managedObj = (StirrupTieAttachmentTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertStirrupTieAttachmentTypeToNative(ref StirrupTieAttachmentTypeProxy managedObj, StirrupTieAttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertAlignedFreeFormSetOrientationOptionsFromNative(AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ref AlignedFreeFormSetOrientationOptionsProxy managedObj)
	{
		managedObj = (AlignedFreeFormSetOrientationOptionsProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertAlignedFreeFormSetOrientationOptionsToNative(ref AlignedFreeFormSetOrientationOptionsProxy managedObj, AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The whole nested list of curve lists goes to CurveListListToNativeArray in one call. This
	/// method does no iteration of its own, so any handling of the inner lists happens in the
	/// helper.
	/// </summary>
	internal static unsafe void MarshalCurveListListToNative(ref IList<IList<CurveProxy>> managedObj, NativeHandle6* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag = default;
		CurveListListToNativeArray(ref managedObj, nativeObj, convParam, tag);
	}

	internal static unsafe void ConvertRebarFreeFormValidationResultFromNative(RebarFreeFormValidationResult.Enum* nativeObj, ref RebarFreeFormValidationResultProxy managedObj)
	{
		managedObj = (RebarFreeFormValidationResultProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Guid is a value type, so the ref parameter lets CreateGuidFromNative write the result
	/// directly into the caller's variable.
	/// </summary>
	internal static unsafe void MarshalGuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		CreateGuidFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarHookTypeFromNative(RebarHookType* nativeObj, ref RebarHookTypeProxy managedObj)
	{
		CreateRebarHookTypeFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarHostDataFromNative(RebarHostData* nativeObj, ref RebarHostDataProxy managedObj)
	{
		CreateRebarHostDataFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The rebar cover type proxy is written into a CoverType double pointer through
	/// CoverTypeToNative.
	/// </summary>
	internal static unsafe void MarshalRebarCoverTypeToNative(ref RebarCoverTypeProxy managedObj, CoverType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		CoverTypeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// This and the next five readers share one pattern: a default arr tag plus a native array,
	/// giving the caller a freshly assigned IList of proxies.
	/// </summary>
	internal static unsafe void MarshalRebarListFromNative(NativeRebarArray* nativeObj, ref IList<RebarProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		RebarListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalAreaReinforcementListFromNative(NativeAreaReinforcementArray* nativeObj, ref IList<AreaReinforcementProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		AreaReinforcementListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalPathReinforcementListFromNative(NativePathReinforcementArray* nativeObj, ref IList<PathReinforcementProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		PathReinforcementListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalFabricSheetListFromNative(NativeFabricSheetArray* nativeObj, ref IList<FabricSheetProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		FabricSheetListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalFabricAreaListFromNative(NativeFabricAreaArray* nativeObj, ref IList<FabricAreaProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		FabricAreaListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	internal static unsafe void MarshalRebarContainerListFromNative(NativeRebarContainerArray* nativeObj, ref IList<RebarContainerProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default;
		RebarContainerListFromNativeArray(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Sends rebars out with the arr tag and a NativeHandle7. The other outbound list writers use
	/// ownerarrref.
	/// </summary>
	internal static unsafe void MarshalRebarListToNative(ref IList<RebarProxy> managedObj, NativeHandle7* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr tag = default;
		RebarListToNativeArray(ref managedObj, nativeObj, convParam, tag);
	}

	/// <summary>
	/// Predicate for the NativeLongSlot005 slot type, which MarshalGeometryElementFromNative also
	/// tests inline.
	/// </summary>
	internal static unsafe bool IsNullHandleEight(NativeLongSlot005* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	/// <summary>
	/// Predicate for the NativeLongSlot044 slot type, which MarshalParameterValueFromNative also
	/// tests inline.
	/// </summary>
	internal static unsafe bool IsNullHandleNine(NativeLongSlot044* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	/// <summary>
	/// Predicate for the NativeLongSlot131 slot type, which MarshalRebarSpliceFromNative hands on
	/// without its own zero test.
	/// </summary>
	internal static unsafe bool IsNullHandleTen(NativeLongSlot131* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void ConvertDistributionTypeFromNative(DistributionType.Enum* nativeObj, ref DistributionTypeProxy managedObj)
	{
		managedObj = (DistributionTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertDistributionTypeToNative(ref DistributionTypeProxy managedObj, DistributionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Wraps CreateRebarFromNative directly, passing a plain Rebar pointer rather than a slot.
	/// </summary>
	internal static unsafe void MarshalRebarFromNative(Rebar* nativeObj, ref RebarProxy managedObj)
	{
		CreateRebarFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalRebarConstraintsManagerFromNative(NativeLongSlot062* nativeObj, ref RebarConstraintsManagerProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		RebarConstraintsManagerFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// The Part005 extern alias qualifies GeometryElementProxy so that it resolves through that
	/// assembly reference. A zero slot gives null, and any other value goes to
	/// CreateGeometryElementFromNative.
	/// </summary>
	internal static unsafe void MarshalGeometryElementFromNative(NativeLongSlot005* nativeObj, ref Part005::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			CreateGeometryElementFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Same zero-to-null mapping as the geometry reader. CreateParameterValueFromNative only runs
	/// for a non-zero slot.
	/// </summary>
	internal static unsafe void MarshalParameterValueFromNative(NativeLongSlot044* nativeObj, ref ParameterValueProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			CreateParameterValueFromNative(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Unlike the slot readers, this tests the pointer itself rather than the value it points at. A
	/// non-null pointer is wrapped by the proxy constructor directly, with false as its second
	/// argument, and no Create helper is involved.
	/// </summary>
	internal static unsafe void MarshalRebarShapeDrivenAccessorFromNative(RebarShapeDrivenAccessor* nativeObj, ref RebarShapeDrivenAccessorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarShapeDrivenAccessorProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Follows the same pointer-null test and direct construction as the shape-driven accessor
	/// reader, including the false argument.
	/// </summary>
	internal static unsafe void MarshalRebarFreeFormAccessorFromNative(RebarFreeFormAccessor* nativeObj, ref RebarFreeFormAccessorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarFreeFormAccessorProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Hands the splice slot to the owner-tagged helper without checking for zero.
	/// </summary>
	internal static unsafe void MarshalRebarSpliceFromNative(NativeLongSlot131* nativeObj, ref RebarSpliceProxy managedObj)
	{
		_api_proxytype_tag_owner tag = default;
		RebarSpliceFromNativeOwned(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// The splice proxy is written into a SpliceInfo double pointer through
	/// RebarSpliceProxyToNative.
	/// </summary>
	internal static unsafe void MarshalRebarSpliceToNative(ref RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		RebarSpliceProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalRebarReinforcementDataFromNative(RebarReinforcementData* nativeObj, ref RebarReinforcementDataProxy managedObj)
	{
		CreateRebarReinforcementDataFromNative(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertRebarShapeArcReferenceTypeToNative(ref RebarShapeArcReferenceTypeProxy managedObj, RebarShapeArcReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarShapeArcReferenceTypeFromNative(RebarShapeArcReferenceType.Enum* nativeObj, ref RebarShapeArcReferenceTypeProxy managedObj)
	{
		managedObj = (RebarShapeArcReferenceTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Unlike the object wrappers, this native target is a single pointer. A double pointer lets
	/// the callee set a pointer, while this one only lets UvProxyToNative write into storage the
	/// caller already provides.
	/// </summary>
	internal static unsafe void MarshalUVToNative(ref UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		UvProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertRebarShapeSegmentEndReferenceTypeToNative(ref RebarShapeSegmentEndReferenceTypeProxy managedObj, RebarShapeSegmentEndReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRebarShapeSegmentEndReferenceTypeFromNative(RebarShapeSegmentEndReferenceType.Enum* nativeObj, ref RebarShapeSegmentEndReferenceTypeProxy managedObj)
	{
		managedObj = (RebarShapeSegmentEndReferenceTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Same zero test as the other predicates, here for the NativeLongSlot093 slot type.
	/// </summary>
	internal static unsafe bool IsNullHandleEleven(NativeLongSlot093* handle, void* unused)
	{
		return *(long*)handle == 0L;
	}

	internal static unsafe void ConvertRebarShapeDefinitionByArcTypeToNative(ref RebarShapeDefinitionByArcTypeProxy managedObj, RebarShapeDefinitionByArcType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Last of the enum readers; it follows the same int reinterpretation, with no range check.
	/// </summary>
	internal static unsafe void ConvertRebarShapeDefinitionByArcTypeFromNative(RebarShapeDefinitionByArcType.Enum* nativeObj, ref RebarShapeDefinitionByArcTypeProxy managedObj)
	{
		managedObj = (RebarShapeDefinitionByArcTypeProxy)(*(int*)nativeObj);
	}
}
