/*
 * Converts values between managed proxy objects and native rebar, geometry and document
 * structures, in both directions. Enum conversions read or write the native enum storage as a
 * 32-bit int and cast it, with no range check. Reference-class conversions hand off to helper
 * methods that are not in this class, such as the Create...FromNative, ...FromNativeImpl and
 * ...ProxyToNative methods. The owned conversions read a 64-bit handle from a slot and return null
 * when it is zero; the rest either wrap the handle in a new proxy and zero the slot, or pass the
 * slot on to a helper. The trailing tag parameters are never read, and their types only separate
 * the kinds of conversion (enum, refclass, owner, guidvalue, uv). The extern alias lets the
 * geometry element proxy type be named through Part005.
 */
extern alias Part005;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal static partial class Module1
{
    
    /// <summary>
    /// Builds the proxy with the shared native-to-managed face converter, then marks it read-only.
    /// The read-only flag can only be set once the common converter has filled managedObj.
    /// </summary>
    internal static unsafe void FaceFromNativeReadOnly(GFace* nativeObj, ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj, _api_proxytype_tag_refclass _)
    {
        APIGFaceProxyTypeConverter_NativeToManagedCommon(nativeObj, ref managedObj);
        // When the common converter leaves managedObj null, there is no proxy to flag and the
        // method returns null.
        if ((managedObj != null))
        {
            managedObj.SetReadOnlyInternal(true);
        }
    }
    
    internal static unsafe void TargetRebarConstraintTypeFromNative(TargetRebarConstraintType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.TargetRebarConstraintTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Reads the native enum storage as a 32-bit int and casts it to the proxy enum, so both
        // enums must agree in size and numbering. For example, a stored 3 becomes proxy value 3. A
        // C# enum cast does not validate, so a native value the proxy enum does not name still
        // comes through as an unnamed value.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.TargetRebarConstraintTypeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarConstraintToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj, RebarConstraint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Passes the proxy by value to the helper, which writes the native pointer through
        // nativeObj and may use convParam.
        RebarConstraintProxyToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Takes ownership of a native object held in a slot. The slot holds a 64-bit handle that is
    /// the native pointer itself.
    /// </summary>
    internal static unsafe void RebarConstraintFromNativeOwned(NativeLongSlot061* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj, _api_proxytype_tag_owner _)
    {
        long h = *((long*)(nativeObj));
        // A zero handle means there is no native object, so the output is null and the slot is
        // left untouched.
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        // The handle is copied into a typed pointer before the slot is zeroed, so zeroing the slot
        // does not lose the pointer the new proxy wraps.
        RebarConstraint* n = ((RebarConstraint*)(h));
        // Clearing out the disposer
        *((long*)(nativeObj)) = 0;
        // This proxy constructor takes only the pointer, unlike the constraints-manager proxy
        // below, which also receives true.
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy(n);
    }
    
    internal static unsafe void SurfaceToNative(ref Autodesk.Revit.Proxy.DB.SurfaceProxy managedObj, Surface** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates the managed-to-native surface conversion, including any use of convParam, to
        // the helper.
        SurfaceProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarLayoutRuleFromNative(RebarLayoutRule.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarLayoutRuleProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Same int reinterpretation as the other enum readers: the native layout rule value is
        // cast unchanged to the proxy enum.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarLayoutRuleProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarProxy managedObj, Rebar** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the rebar proxy helper, which sets the native Rebar pointer through the
        // double pointer.
        RebarProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarShapeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj, RebarShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the rebar shape helper. The ref proxy argument is passed on by value.
        RebarShapeProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void MultiplanarOptionToNative(ref Autodesk.Revit.Proxy.DB.Structure.MultiplanarOptionProxy managedObj, MultiplanarOption.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarBendDataFromNative(RebarBendData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarBendDataProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Construction, and any null handling, are left to CreateRebarBendDataFromNative.
        CreateRebarBendDataFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarPresentationModeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarPresentationModeProxy managedObj, RebarPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarPresentationModeFromNative(RebarPresentationMode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarPresentationModeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Inverse of the method above. For example, writing proxy value 1 and reading it back
        // gives value 1.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarPresentationModeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarContainerFromNative(RebarContainer* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates to the container factory helper, which decides how null and ownership are
        // handled.
        CreateRebarContainerFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarContainerItemFromNative(RebarContainerItem* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the container item proxy.
        CreateRebarContainerItemFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarContainerItemToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy managedObj, RebarContainerItem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the container item helper, which writes the native pointer.
        RebarContainerItemProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarContainerParameterManagerFromNative(RebarContainerParameterManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the parameter manager proxy.
        CreateRebarContainerParameterManagerFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarContainerIteratorFromNative(RebarContainerCIter* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarContainerIteratorProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // The native type here is a const iterator over a container, and it is wrapped by the
        // iterator proxy helper.
        CreateRebarContainerIteratorFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void ReinforcementDataToNative(ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj, ReinforcementData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the reinforcement data helper.
        ReinforcementDataProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarCouplerErrorFromNative(RebarCouplerError.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarCouplerErrorProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Coupler error codes are passed through as raw integers.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarCouplerErrorProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarCouplerFromNative(RebarCoupler* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the coupler proxy.
        CreateRebarCouplerFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarWorkInstructionsFromNative(RebarWorkInstructions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarWorkInstructionsProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Work-instruction values are cast straight from the native int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarWorkInstructionsProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarWorkInstructionsToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarWorkInstructionsProxy managedObj, RebarWorkInstructions.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarStyleFromNative(RebarStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarStyleProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Rebar style values are cast straight from the native int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarStyleProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void StirrupTieAttachmentTypeFromNative(StirrupTieAttachmentType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StirrupTieAttachmentTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Attachment type values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.StirrupTieAttachmentTypeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void StirrupTieAttachmentTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.StirrupTieAttachmentTypeProxy managedObj, StirrupTieAttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void AlignedFreeFormSetOrientationOptionsFromNative(AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AlignedFreeFormSetOrientationOptionsProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Orientation option values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.AlignedFreeFormSetOrientationOptionsProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void AlignedFreeFormSetOrientationOptionsToNative(ref Autodesk.Revit.Proxy.DB.Structure.AlignedFreeFormSetOrientationOptionsProxy managedObj, AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarFreeFormValidationResultFromNative(RebarFreeFormValidationResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormValidationResultProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Validation result values are read as an int, with no check that the value is named.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormValidationResultProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void GuidFromNative(GUIDvalue* nativeObj, ref System.Guid managedObj, _api_proxytype_tag_guidvalue _)
    {
        // The Guid is a value type, so the helper fills the caller's Guid in place through the ref
        // parameter rather than allocating a proxy.
        CreateGuidFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarHookTypeFromNative(RebarHookType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the hook type proxy.
        CreateRebarHookTypeFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarHostDataFromNative(RebarHostData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHostDataProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the host data proxy.
        CreateRebarHostDataFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void CoverTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy managedObj, CoverType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // The call passes managedObj without ref, so it binds to a different CoverTypeToNative
        // overload that takes the proxy by value, not to this method.
        CoverTypeToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void DistributionTypeFromNative(DistributionType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.DistributionTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Distribution type values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.DistributionTypeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void DistributionTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.DistributionTypeProxy managedObj, DistributionType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarFromNative(Rebar* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the rebar proxy. It is the counterpart of RebarToNative.
        CreateRebarFromNative(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Same ownership transfer as the constraint converter: the handle is read, null is returned
    /// for zero, and otherwise the slot is cleared and the pointer wrapped.
    /// </summary>
    internal static unsafe void RebarConstraintsManagerFromNativeOwned(NativeLongSlot062* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj, _api_proxytype_tag_owner _)
    {
        long h = *((long*)(nativeObj));
        // A zero handle yields null and leaves the slot unchanged.
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        // The handle is captured as a typed pointer before the slot is zeroed.
        RebarConstraintsManager* n = ((RebarConstraintsManager*)(h));
        // Clearing out the disposer
        *((long*)(nativeObj)) = 0;
        // The second constructor argument here is true. The non-owned accessor wrappers below pass
        // false.
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(n, true);
    }
    
    /// <summary>
    /// Only the zero check is done here. The slot itself, not the extracted pointer, goes to the
    /// helper, so clearing the slot is up to CreateGeometryElementFromNative. The proxy type is
    /// named through the Part005 alias.
    /// </summary>
    internal static unsafe void GeometryElementFromNativeOwned(NativeLongSlot005* nativeObj, ref Part005::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj, _api_proxytype_tag_owner _)
    {
        // A zero handle gives null without calling the helper.
        if ((*((long*)(nativeObj)) == 0))
        {
            managedObj = null;
            return;
        }
        CreateGeometryElementFromNative(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Follows the same pattern as the geometry element converter: a zero handle gives null, and
    /// any other handle is passed with its slot to the creation helper.
    /// </summary>
    internal static unsafe void ParameterValueFromNativeOwned(NativeLongSlot044* nativeObj, ref Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj, _api_proxytype_tag_owner _)
    {
        if ((*((long*)(nativeObj)) == 0))
        {
            managedObj = null;
            return;
        }
        CreateParameterValueFromNative(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Wraps a native pointer the proxy does not take over. A null pointer gives null, and any
    /// other pointer is wrapped with false as the second constructor argument.
    /// </summary>
    internal static unsafe void RebarShapeDrivenAccessorFromNative(RebarShapeDrivenAccessor* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy managedObj, _api_proxytype_tag_refclass _)
    {
        if ((nativeObj == null))
        {
            managedObj = null;
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy(nativeObj, false);
    }
    
    /// <summary>
    /// Same non-owned wrapping as the shape-driven accessor: null gives null, and any other pointer
    /// is wrapped with false.
    /// </summary>
    internal static unsafe void RebarFreeFormAccessorFromNative(RebarFreeFormAccessor* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy managedObj, _api_proxytype_tag_refclass _)
    {
        if ((nativeObj == null))
        {
            managedObj = null;
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy(nativeObj, false);
    }
    
    /// <summary>
    /// Owned splice conversion. It reads the handle, returns null for zero, and otherwise zeroes
    /// the slot and wraps the pointer.
    /// </summary>
    internal static unsafe void RebarSpliceFromNativeOwned(NativeLongSlot131* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy managedObj, _api_proxytype_tag_owner _)
    {
        long h = *((long*)(nativeObj));
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        // The native type behind the splice proxy is SpliceInfo.
        SpliceInfo* n = ((SpliceInfo*)(h));
        // Clearing out the disposer
        *((long*)(nativeObj)) = 0;
        // Wraps with the single-argument constructor, as the constraint and splice-by-rules
        // converters do.
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy(n);
    }
    
    internal static unsafe void RebarSpliceToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the splice helper, which writes a SpliceInfo pointer.
        RebarSpliceProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarReinforcementDataFromNative(RebarReinforcementData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarReinforcementDataProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the rebar reinforcement data proxy.
        CreateRebarReinforcementDataFromNative(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarShapeArcReferenceTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeArcReferenceTypeProxy managedObj, RebarShapeArcReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarShapeArcReferenceTypeFromNative(RebarShapeArcReferenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeArcReferenceTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Arc reference type values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeArcReferenceTypeProxy)(*((int*)(nativeObj))));
    }
    
    /// <summary>
    /// Unlike the other ToNative converters, the UV proxy is taken by value and the target is a
    /// single pointer to a native UV that the helper fills in place.
    /// </summary>
    internal static unsafe void UvToNative(Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_uv _)
    {
        UvProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarShapeSegmentEndReferenceTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentEndReferenceTypeProxy managedObj, RebarShapeSegmentEndReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarShapeSegmentEndReferenceTypeFromNative(RebarShapeSegmentEndReferenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentEndReferenceTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Segment end reference values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentEndReferenceTypeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarShapeDefinitionByArcTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionByArcTypeProxy managedObj, RebarShapeDefinitionByArcType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarShapeDefinitionByArcTypeFromNative(RebarShapeDefinitionByArcType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionByArcTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Definition-by-arc type values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionByArcTypeProxy)(*((int*)(nativeObj))));
    }
    
    /// <summary>
    /// The native edge type is exposed as a segment proxy. A null pointer gives null, and any other
    /// pointer is wrapped without ownership (false).
    /// </summary>
    internal static unsafe void RebarShapeSegmentFromNative(RebarShapeEdge* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentProxy managedObj, _api_proxytype_tag_refclass _)
    {
        if ((nativeObj == null))
        {
            managedObj = null;
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentProxy(nativeObj, false);
    }
    
    /// <summary>
    /// Vertices are wrapped without ownership. A null pointer gives null.
    /// </summary>
    internal static unsafe void RebarShapeVertexFromNative(RebarShapeVertex* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexProxy managedObj, _api_proxytype_tag_refclass _)
    {
        if ((nativeObj == null))
        {
            managedObj = null;
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexProxy(nativeObj, false);
    }
    
    internal static unsafe void RebarShapeVertexTurnToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexTurnProxy managedObj, RebarShapeVertexTurn.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarShapeBendAngleToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeBendAngleProxy managedObj, RebarShapeBendAngle.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void DocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // The document proxy converts to a native controlled const document access pointer,
        // through the helper.
        DocumentProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarShapeDefinitionToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the shape definition helper.
        RebarShapeDefinitionProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarShapeMultiplanarDefinitionToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the multiplanar definition helper.
        RebarShapeMultiplanarDefinitionProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarShapeFromNative(RebarShape* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Creation of the shape proxy is done by RebarShapeFromNativeImpl.
        RebarShapeFromNativeImpl(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Checks for a zero handle, then passes the whole slot to the Impl helper, which handles
    /// ownership.
    /// </summary>
    internal static unsafe void RebarShapeDefinitionFromNativeOwned(NativeLongSlot104* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy managedObj, _api_proxytype_tag_owner _)
    {
        if ((*((long*)(nativeObj)) == 0))
        {
            managedObj = null;
            return;
        }
        RebarShapeDefinitionFromNativeImpl(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Same pattern as the shape definition converter: zero gives null, and anything else goes with
    /// its slot to the Impl helper.
    /// </summary>
    internal static unsafe void RebarShapeMultiplanarDefinitionFromNativeOwned(NativeLongSlot110* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy managedObj, _api_proxytype_tag_owner _)
    {
        if ((*((long*)(nativeObj)) == 0))
        {
            managedObj = null;
            return;
        }
        RebarShapeMultiplanarDefinitionFromNativeImpl(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarShapeVertexTurnFromNative(RebarShapeVertexTurn.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexTurnProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Vertex turn values are read as an int. It is the inverse of
        // RebarShapeVertexTurnToNative.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexTurnProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarShapeBendAngleFromNative(RebarShapeBendAngle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeBendAngleProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Bend angle values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeBendAngleProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarSplicePositionToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSplicePositionProxy managedObj, RebarSplicePosition.Enum* nativeObj, ManagedProxyToNativeParameter __, _api_proxytype_tag_enum ___)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarSplicePositionFromNative(RebarSplicePosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSplicePositionProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Splice position values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarSplicePositionProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarSpliceByRulesRunOutPositionFromNative(RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesRunOutPositionProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Run-out position values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesRunOutPositionProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarSpliceByRulesRunOutPositionToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesRunOutPositionProxy managedObj, RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    /// <summary>
    /// A zero handle gives null. Any other handle goes with its slot to
    /// RebarSpliceRulesFromNativeImpl.
    /// </summary>
    internal static unsafe void RebarSpliceRulesFromNativeOwned(NativeLongSlot117* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy managedObj, _api_proxytype_tag_owner _)
    {
        if ((*((long*)(nativeObj)) == 0))
        {
            managedObj = null;
            return;
        }
        RebarSpliceRulesFromNativeImpl(nativeObj, ref managedObj);
    }
    
    internal static unsafe void ElementTypeFromNative(ElementType* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the element type proxy.
        ElementTypeFromNativeImpl(nativeObj, ref managedObj);
    }
    
    internal static unsafe void RebarSpliceShiftOptionFromNative(RebarSpliceShiftOption.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceShiftOptionProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Shift option values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarSpliceShiftOptionProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RebarSpliceShiftOptionToNative(ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceShiftOptionProxy managedObj, RebarSpliceShiftOption.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void RebarSpliceByRulesErrorFromNative(RebarSpliceByRulesError.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesErrorProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Splice-by-rules error codes are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesErrorProxy)(*((int*)(nativeObj))));
    }
    
    /// <summary>
    /// Owned result conversion. It reads the handle, returns null for zero, and otherwise zeroes
    /// the slot before wrapping the pointer, so the proxy alone owns the result.
    /// </summary>
    internal static unsafe void RebarSpliceByRulesResultFromNativeOwned(NativeLongSlot114* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy managedObj, _api_proxytype_tag_owner _)
    {
        long h = *((long*)(nativeObj));
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        if ((h == 0))
        {
            managedObj = null;
            return;
        }
        // The pointer is captured before the slot is cleared.
        RebarSpliceByRulesResult* n = ((RebarSpliceByRulesResult*)(h));
        // Clearing out the disposer
        *((long*)(nativeObj)) = 0;
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceByRulesResultProxy(n);
    }
    
    internal static unsafe void RebarSpliceErrorFromNative(RebarSpliceError.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceErrorProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Splice error codes are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarSpliceErrorProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void FaceToNative(ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the face helper, which writes a GFace pointer.
        FaceProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void TransactionToNative(ref Autodesk.Revit.Proxy.DB.TransactionProxy managedObj, Transaction** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the transaction helper.
        TransactionProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void RebarSystemSpanSymbolFromNative(RebarSystemSpanSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSystemSpanSymbolProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the span symbol proxy.
        RebarSystemSpanSymbolFromNativeImpl(nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Curve update data is wrapped without ownership. A null pointer gives null.
    /// </summary>
    internal static unsafe void RebarUpdateCurvesDataFromNative(RebarUpdateCurvesData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy managedObj, _api_proxytype_tag_refclass _)
    {
        if ((nativeObj == null))
        {
            managedObj = null;
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy(nativeObj, false);
    }
    
    internal static unsafe void ForgeTypeIdFromNative(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the type id proxy.
        ForgeTypeIdFromNativeImpl(nativeObj, ref managedObj);
    }
    
    internal static unsafe void ReinforcementRoundingSourceFromNative(ReinforcementRoundingSource.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementRoundingSourceProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Rounding source values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.ReinforcementRoundingSourceProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RoundingMethodFromNative(RoundingMethod.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.RoundingMethodProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Rounding method values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.RoundingMethodProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void RoundingMethodToNative(ref Autodesk.Revit.Proxy.DB.RoundingMethodProxy managedObj, RoundingMethod.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void ReinforcementSettingsFromNative(ReinforcementSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementSettingsProxy managedObj, _api_proxytype_tag_refclass _)
    {
        // Delegates creation of the settings proxy.
        ReinforcementSettingsFromNativeImpl(nativeObj, ref managedObj);
    }
    
    internal static unsafe void ReinforcementSettingsToNative(ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementSettingsProxy managedObj, ReinforcementSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // Delegates to the settings helper. It is the counterpart of
        // ReinforcementSettingsFromNative.
        ReinforcementSettingsProxyToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void ReinforcementAbbreviationObjectTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationObjectTypeProxy managedObj, ReinforcementAbbreviationObjectType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void ReinforcementAbbreviationTagTypeToNative(ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagTypeProxy managedObj, ReinforcementAbbreviationTagType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void ReinforcementAbbreviationTagTypeFromNative(ReinforcementAbbreviationTagType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagTypeProxy managedObj, _api_proxytype_tag_enum _)
    {
        // Abbreviation tag type values are read as an int.
        managedObj = ((Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagTypeProxy)(*((int*)(nativeObj))));
    }
    
    internal static unsafe void ReinforcementFilletingOptionsToNative(ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementFilletingOptionsProxy managedObj, ReinforcementFilletingOptions.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __)
    {
        *((int*)(nativeObj)) = ((int)(managedObj));
    }
    
    internal static unsafe void CurveToNative(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
    {
        // The curve proxy becomes a native GCurve pointer through ManagedCurveToNative.
        ManagedCurveToNative(managedObj, nativeObj, convParam);
    }
}
