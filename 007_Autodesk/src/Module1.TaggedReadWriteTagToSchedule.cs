/*
 * Converts values between native Revit objects and their managed proxy types for tags, dimensions,
 * lighting, point clouds and schedules, as static members of the partial Module1 class. Each Read
 * method fills a ref proxy from a native pointer, and each Write method fills native storage from
 * a proxy. Enumerations are copied as a raw 32-bit integer in either direction. Reference classes
 * are handed to the matching NativeToManaged or ManagedToNative helper of Module1. Owner-style
 * reads first test the native slot for null, and several of them move the pointer out of the slot
 * into a proxy that owns it. No body here reads the trailing tag argument; only its type differs
 * between the kinds of conversion.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;

internal partial class Module1
{
    /// <summary>
    /// Reads a tag head alignment by reinterpreting the native enum storage as an int and casting
    /// it to the proxy enum, so both enums must use the same numeric values. A C# enum cast does
    /// not check range, so an int with no matching proxy member still passes through unchanged.
    /// </summary>
    internal unsafe static void ReadTagHeadAlignment(TagHeadAlignment.Enum* nativeObj, ref TagHeadAlignmentProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (TagHeadAlignmentProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Uses the same int reinterpretation as the alignment read. For example, a native value of 1
    /// becomes the TagOrientationProxy member whose underlying value is 1.
    /// </summary>
    internal unsafe static void ReadTagOrientation(TagOrientation.Enum* nativeObj, ref TagOrientationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (TagOrientationProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reverses ReadTagOrientation by storing the proxy's underlying int into the first four bytes
    /// of the native enum, so a Read after this Write returns the same member. convParam is not
    /// used for enum values.
    /// </summary>
    internal unsafe static void WriteTagOrientation(ref TagOrientationProxy managedObj, TagOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Uses the same unchecked int cast as the other enum reads, with no allocation and no use of
    /// the tag argument.
    /// </summary>
    internal unsafe static void ReadLeaderEndCondition(LeaderEndCondition.Enum* nativeObj, ref LeaderEndConditionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LeaderEndConditionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes exactly one int through the pointer, so nativeObj must point to at least four
    /// writable bytes.
    /// </summary>
    internal unsafe static void WriteLeaderEndCondition(ref LeaderEndConditionProxy managedObj, LeaderEndCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Together with the Write below, this forms a symmetric pair that maps members by number, not
    /// by name. Reordering the members of either enum would silently change their meaning.
    /// </summary>
    internal unsafe static void ReadLeadersPresentationMode(LeadersPresentationMode.Enum* nativeObj, ref LeadersPresentationModeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LeadersPresentationModeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteLeadersPresentationMode(ref LeadersPresentationModeProxy managedObj, LeadersPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Copies the TagModeProxy's underlying int into the native TagMode storage, with no lookup or
    /// validation.
    /// </summary>
    internal unsafe static void WriteTagMode(ref TagModeProxy managedObj, TagMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads a native IndependentTag by passing the pointer straight to
    /// NativeToManagedIndependentTag. Unlike the owner-style reads, this wrapper makes no null test
    /// of its own.
    /// </summary>
    internal unsafe static void ReadIndependentTag(IndependentTag* nativeObj, ref IndependentTagProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedIndependentTag(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses the same numeric cast as the other enum reads, so head position values outside the
    /// proxy's declared members still convert.
    /// </summary>
    internal unsafe static void ReadTagHeadPositionOptions(TagHeadPositionOptions.Enum* nativeObj, ref TagHeadPositionOptionsProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (TagHeadPositionOptionsProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Uses the same numeric enum cast for bending detail position options.
    /// </summary>
    internal unsafe static void ReadBendingDetailPositionOptions(BendingDetailPositionOptions.Enum* nativeObj, ref BendingDetailPositionOptionsProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (BendingDetailPositionOptionsProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Owner-style read that treats the first eight bytes of the native block as a long. If that
    /// value is zero, the method yields a null proxy and never calls the converter.
    /// </summary>
    internal unsafe static void ReadInitialColor(NativeBlock062* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Passes the converter the block itself, not the pointer stored at its start, so that
            // helper reads the block's contents directly.
            NativeToManagedInitialColor(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Receives the native side as a pointer to a pointer, which lets the helper store an object
    /// pointer into the caller's slot. convParam is forwarded unchanged for the helper's use.
    /// </summary>
    internal unsafe static void WriteInitialFluxIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeInitialFluxIntensity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Uses the same double-pointer delegation as WriteInitialFluxIntensity, here for illuminance
    /// intensity.
    /// </summary>
    internal unsafe static void WriteInitialIlluminanceIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeInitialIlluminanceIntensity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Applies the same zero-first-word test as ReadInitialColor. For example, a block whose first
    /// eight bytes are all zero gives managedObj = null, and NativeToManagedInitialIntensity is
    /// skipped.
    /// </summary>
    internal unsafe static void ReadInitialIntensity(NativeBlock065* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedInitialIntensity(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Delegates to ManagedToNativeInitialLuminousIntensity through a double pointer, forwarding
    /// convParam.
    /// </summary>
    internal unsafe static void WriteInitialLuminousIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeInitialLuminousIntensity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ManagedToNativeInitialWattageIntensity in the same way. The ref proxy is passed
    /// on by value, so the helper cannot replace the caller's proxy.
    /// </summary>
    internal unsafe static void WriteInitialWattageIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeInitialWattageIntensity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Casts the leader shape from the native enum's int value, with no check that the value is a
    /// defined member.
    /// </summary>
    internal unsafe static void ReadLeaderShape(LeaderShape.Enum* nativeObj, ref LeaderShapeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LeaderShapeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads level association data from a native LevelAssociationCell by direct delegation. The
    /// native and proxy type names differ, and no null test is made here.
    /// </summary>
    internal unsafe static void ReadLevelAssociationData(LevelAssociationCell* nativeObj, ref LevelAssociationDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedLevelAssociationData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native Level pointer by passing it to NativeToManagedLevel, with no null test in
    /// this wrapper.
    /// </summary>
    internal unsafe static void ReadLevel(Level* nativeObj, ref LevelProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedLevel(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Applies the owner-style null test before conversion. A zero first word means there is no
    /// light distribution, and the converter is skipped.
    /// </summary>
    internal unsafe static void ReadLightDistribution(NativeBlock079* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedLightDistribution(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Reads the LightFamily pointer stored at the start of the block. If it is null, the proxy
    /// becomes null and the slot is left as it was.
    /// </summary>
    internal unsafe static void ReadLightFamily(NativeBlock080* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj, _api_proxytype_tag_owner tag)
    {
        LightFamily* ptr = *(LightFamily**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
        }
        else
        {
            // Re-reads the same slot and then clears it before wrapping. After the call, only the
            // new proxy, not the block, holds the LightFamily pointer, so calling this twice on
            // one block gives a proxy the first time and null the second.
            LightFamily* ptr2 = *(LightFamily**)nativeObj;
            *(LightFamily**)nativeObj = null;
            // Passes bOwn true, which marks the proxy as the owner of the pointer just taken out
            // of the block.
            managedObj = new LightFamilyProxy(ptr2, bOwn: true);
        }
    }

    /// <summary>
    /// Maps the light shape style by its int value in the same way as the other enums.
    /// </summary>
    internal unsafe static void ReadLightShapeStyle(LightShapeStyle.Enum* nativeObj, ref LightShapeStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LightShapeStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the light shape style's underlying int into the native enum storage.
    /// </summary>
    internal unsafe static void WriteLightShapeStyle(ref LightShapeStyleProxy managedObj, LightShapeStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the light distribution style with the same unchecked numeric cast.
    /// </summary>
    internal unsafe static void ReadLightDistributionStyle(LightDistributionStyle.Enum* nativeObj, ref LightDistributionStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LightDistributionStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the light distribution style as a raw int, which mirrors the Read above.
    /// </summary>
    internal unsafe static void WriteLightDistributionStyle(ref LightDistributionStyleProxy managedObj, LightDistributionStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Uses the same take-and-clear ownership transfer as ReadLightFamily, here for a LightType
    /// pointer.
    /// </summary>
    internal unsafe static void ReadLightType(NativeBlock085* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj, _api_proxytype_tag_owner tag)
    {
        LightType* ptr = *(LightType**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
        }
        else
        {
            // Clears the slot before the proxy is created, so the block no longer refers to the
            // LightType the proxy now owns.
            LightType* ptr2 = *(LightType**)nativeObj;
            *(LightType**)nativeObj = null;
            managedObj = new LightTypeProxy(ptr2, bOwn: true);
        }
    }

    /// <summary>
    /// Uses the same take-and-clear ownership transfer for a LightGroupManager pointer. A null slot
    /// gives a null proxy and is left untouched.
    /// </summary>
    internal unsafe static void ReadLightGroupManager(NativeBlock081* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj, _api_proxytype_tag_owner tag)
    {
        LightGroupManager* ptr = *(LightGroupManager**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
        }
        else
        {
            LightGroupManager* ptr2 = *(LightGroupManager**)nativeObj;
            *(LightGroupManager**)nativeObj = null;
            managedObj = new LightGroupManagerProxy(ptr2, bOwn: true);
        }
    }

    /// <summary>
    /// Reads the slot through a pointer typed as LightGroupProxy and wraps it in the Lighting
    /// LightGroupProxy with bOwn true. The null test and the clearing of the slot match the other
    /// ownership reads.
    /// </summary>
    internal unsafe static void ReadLightGroup(NativeBlock082* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj, _api_proxytype_tag_owner tag)
    {
        LightGroupProxy* ptr = *(LightGroupProxy**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
        }
        else
        {
            LightGroupProxy* ptr2 = *(LightGroupProxy**)nativeObj;
            *(LightGroupProxy**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(ptr2, bOwn: true);
        }
    }

    /// <summary>
    /// Applies the owner-style zero test before handing the block to NativeToManagedLightShape.
    /// </summary>
    internal unsafe static void ReadLightShape(NativeBlock084* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedLightShape(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Casts the dimming color from the native int, with no range validation.
    /// </summary>
    internal unsafe static void ReadLightDimmingColor(LightDimmingColor.Enum* nativeObj, ref LightDimmingColorProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (LightDimmingColorProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the dimming color's int value back, so it round-trips with ReadLightDimmingColor.
    /// </summary>
    internal unsafe static void WriteLightDimmingColor(ref LightDimmingColorProxy managedObj, LightDimmingColor.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Passes the proxy on by value and the native slot as a double pointer, so the helper may set
    /// the caller's native pointer but not the caller's proxy reference.
    /// </summary>
    internal unsafe static void WriteLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, LightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeLightShape(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ManagedToNativeLightDistribution with the native slot and convParam.
    /// </summary>
    internal unsafe static void WriteLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeLightDistribution(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Uses ConvertInitialColorToNative, not a ManagedToNative-named helper, for the initial color.
    /// The calling shape is the same as in the other reference-class writes.
    /// </summary>
    internal unsafe static void WriteInitialColor(ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, InitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertInitialColorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates the base initial intensity to ManagedToNativeInitialIntensity through the caller's
    /// native pointer slot.
    /// </summary>
    internal unsafe static void WriteInitialIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeInitialIntensity(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tests the first eight bytes of the block before converting. A zero value yields a null loss
    /// factor proxy.
    /// </summary>
    internal unsafe static void ReadLossFactor(NativeBlock092* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedLossFactor(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Pairs with ReadLossFactor and writes through a double pointer by delegation.
    /// </summary>
    internal unsafe static void WriteLossFactor(ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, LossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeLossFactor(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates the line light shape to its ManagedToNative helper, forwarding convParam.
    /// </summary>
    internal unsafe static void WriteLineLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeLineLightShape(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native LinearDimString into a LinearDimensionProxy by direct delegation, with no
    /// null test here.
    /// </summary>
    internal unsafe static void ReadLinearDimension(LinearDimString* nativeObj, ref LinearDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedLinearDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The write takes a double pointer, while the Read below takes a single object pointer. The
    /// two directions therefore use different native shapes for the same type.
    /// </summary>
    internal unsafe static void WriteMultiReferenceAnnotationType(ref MultiReferenceAnnotationTypeProxy managedObj, MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeMultiReferenceAnnotationType(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads an annotation type by passing the native pointer to
    /// NativeToManagedMultiReferenceAnnotationType.
    /// </summary>
    internal unsafe static void ReadMultiReferenceAnnotationType(MultiReferenceAnnotationType* nativeObj, ref MultiReferenceAnnotationTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedMultiReferenceAnnotationType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Stores the dimension style type's underlying int into the native enum storage.
    /// </summary>
    internal unsafe static void WriteDimensionStyleType(ref DimensionStyleTypeProxy managedObj, DimensionStyleType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates the annotation options to their ManagedToNative helper through the caller's
    /// pointer slot.
    /// </summary>
    internal unsafe static void WriteMultiReferenceAnnotationOptions(ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeMultiReferenceAnnotationOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads a multi-reference annotation by direct delegation, with no null handling in this
    /// wrapper.
    /// </summary>
    internal unsafe static void ReadMultiReferenceAnnotation(MultiReferenceAnnotation* nativeObj, ref MultiReferenceAnnotationProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedMultiReferenceAnnotation(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Maps ordinate dimension line styles by number between OrdinateDimLineStyle and the proxy
    /// enum, even though their names differ.
    /// </summary>
    internal unsafe static void ReadOrdinateDimensionLineStyle(OrdinateDimLineStyle.Enum* nativeObj, ref OrdinateDimensionLineStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (OrdinateDimensionLineStyleProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteOrdinateDimensionLineStyle(ref OrdinateDimensionLineStyleProxy managedObj, OrdinateDimLineStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the ordinate text orientation as a raw int cast to the proxy enum.
    /// </summary>
    internal unsafe static void ReadOrdinateTextOrientation(OrdinateTextOrientation.Enum* nativeObj, ref OrdinateTextOrientationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (OrdinateTextOrientationProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteOrdinateTextOrientation(ref OrdinateTextOrientationProxy managedObj, OrdinateTextOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the ordinate text position with the same numeric cast. The Write below reverses it
    /// exactly.
    /// </summary>
    internal unsafe static void ReadOrdinateTextPosition(OrdinateTextPosition.Enum* nativeObj, ref OrdinateTextPositionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (OrdinateTextPositionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteOrdinateTextPosition(ref OrdinateTextPositionProxy managedObj, OrdinateTextPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads ordinate origin visibility by int value, so any native value, defined or not, becomes
    /// a proxy value.
    /// </summary>
    internal unsafe static void ReadOrdinateOriginVisibility(OrdinateOriginVisibility.Enum* nativeObj, ref OrdinateOriginVisibilityProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (OrdinateOriginVisibilityProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteOrdinateOriginVisibility(ref OrdinateOriginVisibilityProxy managedObj, OrdinateOriginVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates the photometric web distribution to its ManagedToNative helper through a double
    /// pointer.
    /// </summary>
    internal unsafe static void WritePhotometricWebLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativePhotometricWebLightDistribution(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the plan view plane as a raw int. There is no range check on the proxy value.
    /// </summary>
    internal unsafe static void WritePlanViewPlane(ref PlanViewPlaneProxy managedObj, PlanViewPlane.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the selection filter action by numeric cast. The Write that follows stores the same
    /// int back.
    /// </summary>
    internal unsafe static void ReadSelectionFilterAction(SelectionFilterAction.Enum* nativeObj, ref SelectionFilterActionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (SelectionFilterActionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteSelectionFilterAction(ref SelectionFilterActionProxy managedObj, SelectionFilterAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads a point cloud filter from a single object pointer, while the Write below receives a
    /// pointer slot.
    /// </summary>
    internal unsafe static void ReadPointCloudFilter(PointCloudFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedPointCloudFilter(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates the point cloud filter write, so ManagedToNativePointCloudFilter decides what
    /// pointer ends up in the caller's slot.
    /// </summary>
    internal unsafe static void WritePointCloudFilter(ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativePointCloudFilter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a PointCloudInstance by direct delegation, with no null test here.
    /// </summary>
    internal unsafe static void ReadPointCloudInstance(PointCloudInstance* nativeObj, ref PointCloudInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedPointCloudInstance(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Casts the point cloud color encoding from its native int value.
    /// </summary>
    internal unsafe static void ReadPointCloudColorEncoding(PointCloudColorEncoding.Enum* nativeObj, ref PointCloudColorEncodingProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (PointCloudColorEncodingProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Casts the found status from its native int. No value is rejected.
    /// </summary>
    internal unsafe static void ReadPointCloudFoundStatus(PointCloudFoundStatus.Enum* nativeObj, ref PointCloudFoundStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (PointCloudFoundStatusProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads a point cloud type by passing the pointer to NativeToManagedPointCloudType.
    /// </summary>
    internal unsafe static void ReadPointCloudType(PointCloudType* nativeObj, ref PointCloudTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedPointCloudType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Applies the owner-style null test to a model path. If the first long in the block is zero,
    /// managedObj becomes null. Any other value sends the block to NativeToManagedModelPath.
    /// </summary>
    internal unsafe static void ReadModelPath(NativeBlock094* nativeObj, ref ModelPathProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedModelPath(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Delegates the point light shape write, forwarding convParam unchanged.
    /// </summary>
    internal unsafe static void WritePointLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativePointLightShape(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the measurement type's int. The Read counterpart further down reverses it.
    /// </summary>
    internal unsafe static void WritePointOnCurveMeasurementType(ref PointOnCurveMeasurementTypeProxy managedObj, PointOnCurveMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Writes the measure-from setting as a raw int into the native enum.
    /// </summary>
    internal unsafe static void WritePointOnCurveMeasureFrom(ref PointOnCurveMeasureFromProxy managedObj, PointOnCurveMeasureFrom.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the measurement type with the unchecked numeric cast.
    /// </summary>
    internal unsafe static void ReadPointOnCurveMeasurementType(PointOnCurveMeasurementType.Enum* nativeObj, ref PointOnCurveMeasurementTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (PointOnCurveMeasurementTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads the measure-from value by int cast.
    /// </summary>
    internal unsafe static void ReadPointOnCurveMeasureFrom(PointOnCurveMeasureFrom.Enum* nativeObj, ref PointOnCurveMeasureFromProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (PointOnCurveMeasureFromProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Stores the color preset's underlying int, which pairs with ReadColorPreset below.
    /// </summary>
    internal unsafe static void WriteColorPreset(ref ColorPresetProxy managedObj, ColorPreset.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates the preset initial color to its ManagedToNative helper through a double pointer.
    /// </summary>
    internal unsafe static void WritePresetInitialColor(ref Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativePresetInitialColor(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Casts a native color preset int to ColorPresetProxy, with no range check.
    /// </summary>
    internal unsafe static void ReadColorPreset(ColorPreset.Enum* nativeObj, ref ColorPresetProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ColorPresetProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native RadialDim into a RadialDimensionProxy by direct delegation.
    /// </summary>
    internal unsafe static void ReadRadialDimension(RadialDim* nativeObj, ref RadialDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedRadialDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates the rectangle light shape write with the caller's native slot and convParam.
    /// </summary>
    internal unsafe static void WriteRectangleLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeRectangleLightShape(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Treats a zero first word of the block as the absence of a plane and yields null. Otherwise
    /// it converts the block.
    /// </summary>
    internal unsafe static void ReadPlane(NativeBlock126* nativeObj, ref PlaneProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            NativeToManagedPlane(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Reads a revision cloud by passing the native pointer straight to its converter.
    /// </summary>
    internal unsafe static void ReadRevisionCloud(RevisionCloud* nativeObj, ref RevisionCloudProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedRevisionCloud(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Maps a native RvtLinkInstance to RevitLinkInstanceProxy by direct delegation.
    /// </summary>
    internal unsafe static void ReadRevitLinkInstance(RvtLinkInstance* nativeObj, ref RevitLinkInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        NativeToManagedRevitLinkInstance(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the import placement's int value into the native enum storage.
    /// </summary>
    internal unsafe static void WriteImportPlacement(ref ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Writes the schedule field type as a raw int. ReadScheduleFieldType below reverses it.
    /// </summary>
    internal unsafe static void WriteScheduleFieldType(ref ScheduleFieldTypeProxy managedObj, ScheduleFieldType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the schedule field type by numeric cast.
    /// </summary>
    internal unsafe static void ReadScheduleFieldType(ScheduleFieldType.Enum* nativeObj, ref ScheduleFieldTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ScheduleFieldTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Moves the CustomFieldData pointer out of its holder. A null pointer gives a null proxy, and
    /// a non-null pointer is cleared from the holder and owned by the new proxy.
    /// </summary>
    internal unsafe static void ReadCustomFieldData(CustomFieldDataHolder* nativeObj, ref CustomFieldDataProxy managedObj, _api_proxytype_tag_owner tag)
    {
        CustomFieldData* ptr = *(CustomFieldData**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
        }
        else
        {
            CustomFieldData* ptr2 = *(CustomFieldData**)nativeObj;
            *(CustomFieldData**)nativeObj = null;
            managedObj = new CustomFieldDataProxy(ptr2, bOwn: true);
        }
    }

    /// <summary>
    /// Takes the first int of the native ScheduleFieldId as the field's id and always builds a
    /// fresh proxy. For example, a stored 7 gives new ScheduleFieldIdProxy(7), which replaces
    /// whatever managedObj held.
    /// </summary>
    internal unsafe static void ReadScheduleFieldId(ScheduleFieldId* nativeObj, ref ScheduleFieldIdProxy managedObj, _api_proxytype_tag_schedulefieldid tag)
    {
        int nativeFieldId = *(int*)nativeObj;
        managedObj = new ScheduleFieldIdProxy(nativeFieldId);
    }

    /// <summary>
    /// Unlike the other writes, this one takes the proxy by value and a single native pointer.
    /// ManagedToNativeScheduleFieldId therefore fills an existing ScheduleFieldId in place.
    /// </summary>
    internal unsafe static void WriteScheduleFieldId(ScheduleFieldIdProxy managedObj, ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_schedulefieldid tag)
    {
        ManagedToNativeScheduleFieldId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the field display type by int cast. The Write below stores it back unchanged.
    /// </summary>
    internal unsafe static void ReadScheduleFieldDisplayType(ScheduleFieldDisplayType.Enum* nativeObj, ref ScheduleFieldDisplayTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ScheduleFieldDisplayTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteScheduleFieldDisplayType(ref ScheduleFieldDisplayTypeProxy managedObj, ScheduleFieldDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the horizontal alignment from its native int, with no validation.
    /// </summary>
    internal unsafe static void ReadScheduleHorizontalAlignment(ScheduleHorizontalAlignment.Enum* nativeObj, ref ScheduleHorizontalAlignmentProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ScheduleHorizontalAlignmentProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteScheduleHorizontalAlignment(ref ScheduleHorizontalAlignmentProxy managedObj, ScheduleHorizontalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the vertical alignment by the same numeric mapping as the horizontal one.
    /// </summary>
    internal unsafe static void ReadScheduleVerticalAlignment(ScheduleVerticalAlignment.Enum* nativeObj, ref ScheduleVerticalAlignmentProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ScheduleVerticalAlignmentProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteScheduleVerticalAlignment(ref ScheduleVerticalAlignmentProxy managedObj, ScheduleVerticalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the heading orientation as a raw int cast to the proxy enum.
    /// </summary>
    internal unsafe static void ReadScheduleHeadingOrientation(ScheduleHeadingOrientation.Enum* nativeObj, ref ScheduleHeadingOrientationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ScheduleHeadingOrientationProxy)(*(int*)nativeObj);
    }
}
