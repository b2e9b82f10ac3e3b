/*
 * Converts values between managed proxy types and native structures, one method per direction and
 * type. ToManaged methods read from a native pointer into a ref managed variable, and ToNative
 * methods write a managed value through a native pointer or pointer-to-pointer. Enum-like types
 * are copied as a raw four-byte integer in both directions. Class-like types are forwarded to a
 * matching Convert helper, and two handle-based converters move the stored pointer out of the
 * handle by zeroing it. Many types have an untagged overload and a tagged overload whose trailing
 * tag parameter is never read, so both reach the same conversion. A few small helpers store, load
 * or pass on raw pointers without any conversion.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Structure;
using System;
using System.Collections.Generic;
internal partial class Module1
{
  /// <summary>
  /// Writes the proxy's integer value into the first four bytes of the native enum slot. There is
  /// no range check, so a proxy holding an undeclared number is stored unchanged. convParam_ is not
  /// read. The body matches WallCrossSectionEnumToNative further down, so either overload writes
  /// the same integer.
  /// </summary>
  internal static unsafe void WallCrossSectionToNative(ref WallCrossSectionProxy managedObj_, WallCrossSection.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void SketchToManaged(Sketch* nativeObj_, ref SketchProxy managedObj_)
  {
    // This untagged overload and the refclass-tagged SketchToManaged below both delegate to
    // ConvertSketchToManaged, so the result does not depend on which one a caller resolves to.
    ConvertSketchToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void CurveToNative(ref CurveProxy managedObj_, GCurve** nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    // Same work as the refclass-tagged CurveToNative below. Both hand the proxy, the GCurve slot
    // and convParam_ to ConvertCurveToGCurve.
    ConvertCurveToGCurve(managedObj_, nativeObj_, convParam_);
  }

  /// <summary>
  /// This duplicates the tagged WallToManaged overload. Both go through ConvertWallToManaged.
  /// </summary>
  internal static unsafe void WallToManaged(VWall* nativeObj_, ref WallProxy managedObj_)
  {
    ConvertWallToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void CurveListToNative(ref IList<CurveProxy> managedObj_, CurveProxyArrayNative* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    // A default value of the array tag type is enough here, because the tag carries no data. Its
    // type alone steers overload resolution to the CurveToNative that accepts an IList of curves
    // and a CurveProxyArrayNative pointer.
    _api_proxytype_tag_arr arrayTag = default;
    CurveToNative(ref managedObj_, nativeObj_, convParam_, arrayTag);
  }

  internal static unsafe void WallFunctionToManaged(WallFunction.Enum* nativeObj_, ref WallFunctionProxy managedObj_)
  {
    // Reads four bytes and casts them to the proxy enum. C# enum casts do not validate, so native
    // 3 becomes proxy value 3 even if the proxy declares no member with that value.
    managedObj_ = (WallFunctionProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// Inverse of WallFunctionToManaged: the proxy's integer is written raw, so a round trip keeps
  /// the number unchanged, e.g. 2 to native and back gives 2. convParam_ is unused.
  /// </summary>
  internal static unsafe void WallFunctionToNative(ref WallFunctionProxy managedObj_, WallFunction.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallKindToManaged(WallKind.Enum* nativeObj_, ref WallKindProxy managedObj_)
  {
    // Same raw four-byte reinterpretation as the other enum readers; nativeObj_ is dereferenced
    // without a null check.
    managedObj_ = (WallKindProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void WallFoundationToManaged(WallFoundation* nativeObj_, ref WallFoundationProxy managedObj_)
  {
    // Forwards to ConvertWallFoundationToManaged; the tagged overload below does the same.
    ConvertWallFoundationToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void DocumentToManaged(ADocument* nativeObj_, ref DocumentProxy managedObj_)
  {
    // Untagged twin of the refclass-tagged DocumentToManaged below; both call
    // ConvertDocumentToManaged.
    ConvertDocumentToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void WallSideToManaged(WallSide.Enum* nativeObj_, ref WallSideProxy managedObj_)
  {
    // Unknown native values pass through the cast unchanged, as with every enum reader here.
    managedObj_ = (WallSideProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void WallSideToNative(ref WallSideProxy managedObj_, WallSide.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallSweepTypeToManaged(WallSweepType.Enum* nativeObj_, ref WallSweepTypeProxy managedObj_)
  {
    // Reads the sweep type as a raw int; the matching writer is the tagged WallSweepTypeToNative
    // further down.
    managedObj_ = (WallSweepTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void DistanceMeasuredFromToManaged(DistanceMeasuredFrom.Enum* nativeObj_, ref DistanceMeasuredFromProxy managedObj_)
  {
    // Like the other enum readers, this relies on the native enum occupying at least four bytes at
    // nativeObj_.
    managedObj_ = (DistanceMeasuredFromProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void DistanceMeasuredFromToNative(ref DistanceMeasuredFromProxy managedObj_, DistanceMeasuredFrom.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallSweepOrientationToManaged(WallSweepOrientation.Enum* nativeObj_, ref WallSweepOrientationProxy managedObj_)
  {
    // Raw int copy into WallSweepOrientationProxy; paired with WallSweepOrientationToNative just
    // below.
    managedObj_ = (WallSweepOrientationProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void WallSweepOrientationToNative(ref WallSweepOrientationProxy managedObj_, WallSweepOrientation.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallSweepInfoToManaged(WallSweepInfo* nativeObj_, ref WallSweepInfoProxy managedObj_)
  {
    // Class-like sweep info is converted by ConvertWallSweepInfoToManaged rather than copied,
    // unlike the enums around it.
    ConvertWallSweepInfoToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void WallToNative(ref WallProxy managedObj_, VWall** nativeObj_, ManagedProxyToNativeParameter convParam_)
  {
    // Writes a VWall pointer through nativeObj_ via ConvertWallToVWall; the native side receives a
    // pointer, not an inline value.
    ConvertWallToVWall(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallSweepToManaged(WallSweep* nativeObj_, ref WallSweepProxy managedObj_)
  {
    ConvertWallSweepToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe std.BskHandle* PassThroughPointer(std.BskHandle* _Arg)
  {
    // Returns the argument unchanged with no dereference, so a null pointer comes back as null.
    return _Arg;
  }

  internal static unsafe void ForwardArrayPointer(crs.ArrayAllocatorState* _Al, std.ArrayAllocatorBuffer* _Ptr)
  {
    // _Al is not read. The same address is reinterpreted as both pointer types handed to juo, so
    // both arguments alias one buffer.
    juo((std.NodeBufferAdapter*)_Ptr, (NodeBuffer*)_Ptr);
  }

  internal static unsafe void ForwardBufferPointer(crs.AllocatorState* _Al, std.AllocatorBuffer* _Ptr)
  {
    // Same shape as ForwardArrayPointer: _Al is ignored, and one address is passed to jup as two
    // aliased pointer types.
    jup((std.ListBufferAdapter*)_Ptr, (ListBuffer*)_Ptr);
  }

  /// <summary>
  /// Stores the node pointer as a 64-bit value in the first eight bytes of box. For example, a node
  /// at address A leaves the box holding A. The list argument is not read.
  /// </summary>
  internal static unsafe std.NodePointerBox* StoreNodeRef(std.NodePointerBox* box, std.NodeRef* node, std.ListRef* list)
  {
    *(long*)box = (long)node;
    // Returning the box itself lets a caller use the filled box directly in an expression.
    return box;
  }

  /// <summary>
  /// Identical behavior to StoreNodeRef: _Pnode goes into the box's first eight bytes and _Plist is
  /// ignored.
  /// </summary>
  internal static unsafe std.ListHeadPointerBox* StoreListHead(std.ListHeadPointerBox* box, std.NodeRef* _Pnode, std.ListRef* _Plist)
  {
    *(long*)box = (long)_Pnode;
    return box;
  }

  internal static unsafe CompoundStructure* LoadCompoundStructurePointer(CompoundStructureHandle* handle)
  {
    // Reads the pointer out of the handle but leaves the handle as it was. This differs from
    // CompoundStructureToManaged, which clears the handle after taking the pointer.
    return (CompoundStructure*)*(long*)handle;
  }

  internal static unsafe void DoubleToManaged(double* nativeObj_, ref double managedObj_, _api_proxytype_tag_implicit tag_)
  {
    // Plain value copies like this one read nativeObj_ without a null check; the tag parameter
    // only distinguishes the signature.
    managedObj_ = *nativeObj_;
  }

  internal static unsafe void DoubleToNative(ref double managedObj_, double* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_implicit tag_)
  {
    *nativeObj_ = managedObj_;
  }

  internal static unsafe void IntToManaged(int* nativeObj_, ref int managedObj_, _api_proxytype_tag_implicit tag_)
  {
    // Direct int copy; the tag is unused.
    managedObj_ = *nativeObj_;
  }

  internal static unsafe void IntToNative(ref int managedObj_, int* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_implicit tag_)
  {
    *nativeObj_ = managedObj_;
  }

  /// <summary>
  /// Enum-tagged writer: the proxy's integer goes into the first four bytes, and convParam_ and
  /// tag_ are unused.
  /// </summary>
  internal static unsafe void StructuralWallUsageToNative(ref StructuralWallUsageProxy managedObj_, StructuralWallUsage.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  /// <summary>
  /// Assigns the managed bool through a native bool pointer. The reader, BoolToManaged, inspects a
  /// single byte.
  /// </summary>
  internal static unsafe void BoolToNative(ref bool managedObj_, bool* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_implicit tag_)
  {
    *nativeObj_ = managedObj_;
  }

  internal static unsafe void StructuralWallUsageToManaged(StructuralWallUsage.Enum* nativeObj_, ref StructuralWallUsageProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Raw int cast with no validation, the counterpart of StructuralWallUsageToNative.
    managedObj_ = (StructuralWallUsageProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void ElementIdToManaged(ElementId* nativeObj_, ref ElementIdProxy managedObj_, _api_proxytype_tag_elementid tag_)
  {
    // Each call builds a fresh ElementIdProxy around the dereferenced id, so two calls on the same
    // slot give two distinct proxy objects. A null nativeObj_ is not checked.
    managedObj_ = new ElementIdProxy(*nativeObj_);
  }

  internal static unsafe void DocumentToNative(ref DocumentProxy managedObj_, ADocument** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    ConvertDocumentToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void ElementIdToNative(ElementIdProxy managedObj_, ElementId* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_elementid tag_)
  {
    // Unlike most ToNative converters here, the managed proxy is taken by value rather than by
    // ref, and the work is done by ConvertElementIdToNative.
    ConvertElementIdToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void LineToNative(ref LineProxy managedObj_, GLine** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // A LineProxy is written as a GLine pointer through nativeObj_.
    ConvertLineToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void CeilingToManaged(Ceiling* nativeObj_, ref CeilingProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertCeilingToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ThermalPropertiesToManaged(AnalyticalPropertiesCell* nativeObj_, ref ThermalPropertiesProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // The native side of ThermalPropertiesProxy is an AnalyticalPropertiesCell; the mapping is
    // done in ConvertThermalPropertiesToManaged.
    ConvertThermalPropertiesToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void CompoundStructureLayerToNative(ref CompoundStructureLayerProxy managedObj_, CompoundStructureLayer** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // A layer proxy becomes a CompoundStructureLayer pointer via ConvertCompoundLayerToNative.
    ConvertCompoundLayerToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void MaterialFunctionAssignmentToNative(ref MaterialFunctionAssignmentProxy managedObj_, MaterialFunctionAssignment.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void MaterialFunctionAssignmentToManaged(MaterialFunctionAssignment.Enum* nativeObj_, ref MaterialFunctionAssignmentProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (MaterialFunctionAssignmentProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void StructDeckEmbeddingTypeToManaged(StructDeckEmbeddingType.Enum* nativeObj_, ref StructDeckEmbeddingTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (StructDeckEmbeddingTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void StructDeckEmbeddingTypeToNative(ref StructDeckEmbeddingTypeProxy managedObj_, StructDeckEmbeddingType.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void BoolToManaged(bool* nativeObj_, ref bool managedObj_, _api_proxytype_tag_implicit tag_)
  {
    // Reads the slot as one byte, so any nonzero byte counts as true: 0 gives false, while both 1
    // and 0xFF give true.
    managedObj_ = (*(byte*)nativeObj_) != 0;
  }

  internal static unsafe void EndCapConditionToManaged(EndCapCondition.Enum* nativeObj_, ref EndCapConditionProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (EndCapConditionProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void EndCapConditionToNative(ref EndCapConditionProxy managedObj_, EndCapCondition.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void OpeningWrappingConditionToManaged(OpeningWrappingCondition.Enum* nativeObj_, ref OpeningWrappingConditionProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (OpeningWrappingConditionProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void OpeningWrappingConditionToNative(ref OpeningWrappingConditionProxy managedObj_, OpeningWrappingCondition.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void CompoundStructureToNative(ref CompoundStructureProxy managedObj_, CompoundStructure** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // The writer side of compound structures goes through ConvertCompoundStructureToNative. The
    // reader below takes a handle instead of a plain pointer.
    ConvertCompoundStructureToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void ControlledDocAccessToNative(ref DocumentProxy managedObj_, ControlledConstDocAccess** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // Takes a DocumentProxy but produces a ControlledConstDocAccess pointer, not the ADocument
    // pointer that DocumentToNative writes.
    ConvertDocumentToControlledAccess(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void CompoundStructureToManaged(CompoundStructureHandle* nativeObj_, ref CompoundStructureProxy managedObj_, _api_proxytype_tag_owner tag_)
  {
    // The handle's first eight bytes hold the CompoundStructure pointer, read here as a 64-bit
    // value.
    CompoundStructure* value_ = (CompoundStructure*)*(long*)nativeObj_;
    // An empty handle gives a null proxy and leaves the handle untouched.
    if (value_ == null)
    {
      managedObj_ = (CompoundStructureProxy)null;
    }
    else
    {
      // The pointer is copied before the handle is cleared, because the next step overwrites the
      // only place it was read from.
      CompoundStructure* ownedObj_ = value_;
      *(long*)nativeObj_ = 0;
      // The handle now reads as null. Converting the same handle twice yields a proxy the first
      // time and null the second. This constructor takes only the pointer, while
      // SlabShapeVertexProxy also gets true.
      managedObj_ = new CompoundStructureProxy(ownedObj_);
    }
  }

  internal static unsafe void ShellLayerTypeToNative(ref ShellLayerTypeProxy managedObj_, ShellLayerType.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void RectangularGridSegmentOrientationToManaged(RectangularGridSegmentOrientation.Enum* nativeObj_, ref RectangularGridSegmentOrientationProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (RectangularGridSegmentOrientationProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// The UV proxy is passed by value into ConvertUvToNative.
  /// </summary>
  internal static unsafe void UvToNative(UVProxy managedObj_, UVUtils.UV* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_uv tag_)
  {
    ConvertUvToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void RectangularGridSegmentOrientationToNative(ref RectangularGridSegmentOrientationProxy managedObj_, RectangularGridSegmentOrientation.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  /// <summary>
  /// Tagged writer for the sweep type; the untagged reader WallSweepTypeToManaged above performs
  /// the inverse cast.
  /// </summary>
  internal static unsafe void WallSweepTypeToNative(ref WallSweepTypeProxy managedObj_, WallSweepType.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallSweepInfoToNative(ref WallSweepInfoProxy managedObj_, WallSweepInfo** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // Sweep info is written as a WallSweepInfo pointer through nativeObj_.
    ConvertWallSweepInfoToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallLocationLineToNative(ref WallLocationLineProxy managedObj_, WallLocationLine.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void ContourSettingItemToManaged(ContourSettingItem* nativeObj_, ref ContourSettingItemProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // ContourSettingItem converters go through dedicated helpers in both directions rather than
    // raw copies.
    ConvertContourSettingItemToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ContourSettingItemToNative(ref ContourSettingItemProxy managedObj_, ContourSettingItem** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    ConvertContourSettingItemToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void ContourSettingItemTypeToManaged(ContourSettingItemType.Enum* nativeObj_, ref ContourSettingItemTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (ContourSettingItemTypeProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// Raw enum read. The writer SpacingRuleLayoutToNative just below uses the same four-byte layout,
  /// so values round-trip unchanged.
  /// </summary>
  internal static unsafe void SpacingRuleLayoutToManaged(SpacingRuleLayout.Enum* nativeObj_, ref SpacingRuleLayoutProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (SpacingRuleLayoutProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void SpacingRuleLayoutToNative(ref SpacingRuleLayoutProxy managedObj_, SpacingRuleLayout.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void DividedPathMeasurementTypeToManaged(DividedPathMeasurementType.Enum* nativeObj_, ref DividedPathMeasurementTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (DividedPathMeasurementTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void DividedPathMeasurementTypeToNative(ref DividedPathMeasurementTypeProxy managedObj_, DividedPathMeasurementType.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void DefaultDivideSettingsToManaged(DefaultDivideSettings* nativeObj_, ref DefaultDivideSettingsProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // Only a ToManaged converter is defined here for DefaultDivideSettings.
    ConvertDefaultDivideSettingsToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void UvGridlineTypeToNative(ref UVGridlineTypeProxy managedObj_, UVGridlineType.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void ReferenceToNative(ref ReferenceProxy managedObj_, Pick** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // ReferenceToNative and ReferenceToNativeLegacy share their parameter list and differ only in
    // the helper called. This one uses ConvertReferenceToConstPick.
    ConvertReferenceToConstPick(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void DividedSurfaceToManaged(DividedSurface* nativeObj_, ref DividedSurfaceProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertDividedSurfaceToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void FaceToposolidToManaged(FaceToposolid* nativeObj_, ref FaceToposolidProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertFaceToposolidToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ReferenceToNativeLegacy(ref ReferenceProxy managedObj_, Pick** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // The legacy variant calls ConvertReferenceToPick. Both write a Pick pointer through
    // nativeObj_.
    ConvertReferenceToPick(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void FaceWallToManaged(FaceWall* nativeObj_, ref FaceWallProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertFaceWallToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void FloorTypeToManaged(FloorAttributes* nativeObj_, ref FloorTypeProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // The native side of FloorTypeProxy is FloorAttributes, in both this reader and
    // FloorTypeToNative.
    ConvertFloorTypeToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void FloorTypeToNative(ref FloorTypeProxy managedObj_, FloorAttributes** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    ConvertFloorTypeToAttributes(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void FloorToManaged(Floor* nativeObj_, ref FloorProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertFloorToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void HostObjectToNative(ref HostObjectProxy managedObj_, HostObj** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // A HostObjectProxy is written as a HostObj pointer through nativeObj_.
    ConvertHostObjectToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallPlacementServiceDataToManaged(WallPlacementPostProcessingServiceData* nativeObj_, ref WallPlacementPostProcessingServiceDataProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // A null native pointer yields a null proxy without constructing anything.
    if (nativeObj_ == (WallPlacementPostProcessingServiceData*)null)
    {
      managedObj_ = (WallPlacementPostProcessingServiceDataProxy)null;
    }
    else
    {
      // The native pointer is wrapped directly with false as the second argument, the same pattern
      // as SlabShapeEditorToManaged. No handle is read or cleared, unlike the owner-tagged
      // converters.
      managedObj_ = new WallPlacementPostProcessingServiceDataProxy(nativeObj_, false);
    }
  }

  /// <summary>
  /// The managed string is passed straight through to ConvertStringToNative, so null and empty strings are handled
  /// there, not here.
  /// </summary>
  internal static unsafe void StringToNative(string managedObj_, AString* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_astring tag_)
  {
    ConvertStringToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void FormatToNativeString(AString* target, char* fmt, char* arg1, char* arg2, char* arg3, char* arg4)
  {
    // char and ushort are both 16-bit, so these casts only change pointer types without converting
    // characters. The four argument pointers are passed to FormatString in order.
    FormatString(target, fmt, (ushort*)arg1, (ushort*)arg2, (ushort*)arg3, (ushort*)arg4);
  }

  internal static unsafe void WallTypeToManaged(WallType* nativeObj_, ref WallTypeProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertWallTypeToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void GuidToNative(ref Guid managedObj_, GUIDvalue* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_guidvalue tag_)
  {
    // The Guid is taken by ref and handed to ConvertGuidToNative, which fills the GUIDvalue at
    // nativeObj_.
    ConvertGuidToNative(ref managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void ExternalServiceIdToNative(ref ExternalServiceIdProxy managedObj_, ExternalServiceId* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_guid tag_)
  {
    // The guid-tagged overload for ExternalServiceId forwards to its own helper.
    ConvertExternalServiceIdToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallPlacementServiceDataToNative(ref WallPlacementPostProcessingServiceDataProxy managedObj_, WallPlacementPostProcessingServiceData** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // The writer counterpart of WallPlacementServiceDataToManaged. Null handling here is left to
    // ConvertWallPlacementDataToNative.
    ConvertWallPlacementDataToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallTypeToNative(ref WallTypeProxy managedObj_, WallType** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    ConvertWallTypeToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void ElevationMarkerToManaged(InteriorElev* nativeObj_, ref ElevationMarkerProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // The native side of ElevationMarkerProxy is InteriorElev.
    ConvertElevationMarkerToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ViewSectionToManaged(DBViewSection* nativeObj_, ref ViewSectionProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // The native side of ViewSectionProxy is DBViewSection.
    ConvertViewSectionToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void IntersectionTypeToManaged(IntersectionType.Enum* nativeObj_, ref IntersectionTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (IntersectionTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void SlabShapeEditorToNative(ref SlabShapeEditorProxy managedObj_, SlabShapeEditorNative** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // Writes a SlabShapeEditorNative pointer via ConvertSlabShapeEditorToNative.
    ConvertSlabShapeEditorToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void SlabShapeEditorToManaged(SlabShapeEditorNative* nativeObj_, ref SlabShapeEditorProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // As with the wall placement data, a null pointer short-circuits to a null proxy.
    if (nativeObj_ == (SlabShapeEditorNative*)null)
    {
      managedObj_ = (SlabShapeEditorProxy)null;
    }
    else
    {
      // The second constructor argument is false here, in contrast to the true passed for
      // SlabShapeVertexProxy after it takes a pointer from a handle.
      managedObj_ = new SlabShapeEditorProxy(nativeObj_, false);
    }
  }

  internal static unsafe void SlabShapeCreaseTypeToManaged(SlabShapeCreaseType.Enum* nativeObj_, ref SlabShapeCreaseTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (SlabShapeCreaseTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void SlabShapeVertexToNative(ref SlabShapeVertexProxy managedObj_, SlabShapeVertex** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // The writer takes a proxy and produces a SlabShapeVertex pointer. The reader below works from
    // a handle.
    ConvertSlabShapeVertexToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void SlabShapeVertexToManaged(SlabShapeVertexHandle* nativeObj_, ref SlabShapeVertexProxy managedObj_, _api_proxytype_tag_owner tag_)
  {
    // Reads the vertex pointer from the handle's first eight bytes.
    SlabShapeVertex* value_ = (SlabShapeVertex*)*(long*)nativeObj_;
    // An empty handle gives a null proxy and stays as it was.
    if (value_ == null)
    {
      managedObj_ = (SlabShapeVertexProxy)null;
    }
    else
    {
      SlabShapeVertex* ownedObj_ = value_;
      *(long*)nativeObj_ = 0;
      // Clearing the handle before wrapping means a second conversion of the same handle returns
      // null. Here the proxy is constructed with true.
      managedObj_ = new SlabShapeVertexProxy(ownedObj_, true);
    }
  }

  internal static unsafe void SlabShapeVertexTypeToManaged(SlabShapeVertexType.Enum* nativeObj_, ref SlabShapeVertexTypeProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    managedObj_ = (SlabShapeVertexTypeProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void CutFailureReasonToManaged(CutFailureReason.Enum* nativeObj_, ref CutFailureReasonProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Raw enum read for cut failure reasons; no matching writer is defined here.
    managedObj_ = (CutFailureReasonProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void ToposolidToManaged(Toposolid* nativeObj_, ref ToposolidProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // Forwards to ConvertToposolidToManaged; FaceToposolidToManaged above uses a separate helper
    // for FaceToposolid.
    ConvertToposolidToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ContourSettingToManaged(ContourSettingCellBase* nativeObj_, ref ContourSettingProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // The native side of ContourSettingProxy is ContourSettingCellBase, in both directions.
    ConvertContourSettingToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void ContourSettingToNative(ref ContourSettingProxy managedObj_, ContourSettingCellBase** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    ConvertContourSettingToNative(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallCrossSectionToManaged(WallCrossSection.Enum* nativeObj_, ref WallCrossSectionProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Enum-tagged reader for WallCrossSection; writes are handled by WallCrossSectionToNative and
    // WallCrossSectionEnumToNative.
    managedObj_ = (WallCrossSectionProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// Same four-byte write as the untagged WallCrossSectionToNative; only the name and the tag
  /// parameter differ.
  /// </summary>
  internal static unsafe void WallCrossSectionEnumToNative(ref WallCrossSectionProxy managedObj_, WallCrossSection.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  /// <summary>
  /// This overload and the untagged SketchToManaged above both forward to ConvertSketchToManaged.
  /// </summary>
  internal static unsafe void SketchToManaged(Sketch* nativeObj_, ref SketchProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    ConvertSketchToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void CurveToNative(ref CurveProxy managedObj_, GCurve** nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_refclass tag_)
  {
    // The tagged twin of CurveToNative above, with an identical call.
    ConvertCurveToGCurve(managedObj_, nativeObj_, convParam_);
  }

  internal static unsafe void WallToManaged(VWall* nativeObj_, ref WallProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // Tagged WallToManaged: the tag is unused, and the body matches the untagged overload.
    ConvertWallToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void WallFunctionToManaged(WallFunction.Enum* nativeObj_, ref WallFunctionProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Tagged twin of the untagged WallFunctionToManaged, with the same raw cast.
    managedObj_ = (WallFunctionProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// Writes the same integer as WallFunctionToNative; the name differs so both overloads can
  /// coexist.
  /// </summary>
  internal static unsafe void WallFunctionEnumToNative(ref WallFunctionProxy managedObj_, WallFunction.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }

  internal static unsafe void WallKindToManaged(WallKind.Enum* nativeObj_, ref WallKindProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Tagged WallKind reader, identical to the untagged one.
    managedObj_ = (WallKindProxy)(*(int*)nativeObj_);
  }

  internal static unsafe void WallFoundationToManaged(WallFoundation* nativeObj_, ref WallFoundationProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // Tagged twin that calls ConvertWallFoundationToManaged like the untagged overload.
    ConvertWallFoundationToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void DocumentToManaged(ADocument* nativeObj_, ref DocumentProxy managedObj_, _api_proxytype_tag_refclass tag_)
  {
    // Tagged twin of DocumentToManaged, with the same helper and result.
    ConvertDocumentToManaged(nativeObj_, ref managedObj_);
  }

  internal static unsafe void WallSideToManaged(WallSide.Enum* nativeObj_, ref WallSideProxy managedObj_, _api_proxytype_tag_enum tag_)
  {
    // Tagged twin of WallSideToManaged, using the same raw four-byte cast.
    managedObj_ = (WallSideProxy)(*(int*)nativeObj_);
  }

  /// <summary>
  /// Same write as WallSideToNative, kept under a separate name alongside the tagged reader.
  /// </summary>
  internal static unsafe void WallSideEnumToNative(ref WallSideProxy managedObj_, WallSide.Enum* nativeObj_, ManagedProxyToNativeParameter convParam_, _api_proxytype_tag_enum tag_)
  {
    *(int*)nativeObj_ = (int)managedObj_;
  }
}
