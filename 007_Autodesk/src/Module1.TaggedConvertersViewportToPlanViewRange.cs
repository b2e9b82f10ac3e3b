/*
 * Converts values between managed proxy types and native structures, one direction per method.
 * ToNative methods write a managed value into a native slot the caller supplies. FromNative
 * methods fill a managed variable, passed by ref, from a native pointer. Enum and primitive
 * converters do the work inline by reinterpreting memory, while class and list converters hand off
 * to Core, Marshal or overloaded helpers in the same partial class. List converters create a
 * default tag value and forward it, and the later converters take a tag parameter, so the tag type
 * picks among overloads that share a name. A few helpers only reinterpret or dereference native
 * handles and convert nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Electrical;

internal partial class Module1
{
/// <summary>
/// Writes the proxy's underlying integer straight into the native enum slot through an int pointer.
/// No mapping is applied, so a proxy whose integer value is 3 is stored as 3, and exactly four
/// bytes of the native slot are written.
/// </summary>
internal static unsafe void ViewportRotationToNative(ref ViewportRotationProxy managedObj, ViewportRotation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Hands the read to the Core helper. This signature fixes the pairing of a native ScheduleInstance
/// with the sheet-instance proxy.
/// </summary>
internal static unsafe void ScheduleSheetInstanceFromNative(ScheduleInstance* nativeObj, ref ScheduleSheetInstanceProxy managedObj)
{
    ScheduleSheetInstanceFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// The proxy is forwarded by value, so nothing is written back through the ref parameter here. The
/// pointer-to-pointer is passed on unchanged for the helper to fill.
/// </summary>
internal static unsafe void SchedulableFieldToNative(ref SchedulableFieldProxy managedObj, SchedulableField** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ManagedToNativeSchedulableField(managedObj, nativeObj, convParam);
}

/// <summary>
/// Fills a managed IList from a native block of schedule field ids. The list is passed by ref, so
/// the overload may assign a different list to the caller's variable.
/// </summary>
internal static unsafe void ScheduleFieldIdListFromNative(NativeBlock49* nativeObj, ref IList<ScheduleFieldIdProxy> managedObj)
{
    // This default tag value exists only so that the call below binds to the overload with the
    // extra tag parameter. Its content is never read here.
    _api_proxytype_tag_arr h = default;
    ScheduleFieldIdListFromNative(nativeObj,ref managedObj, h);
}

/// <summary>
/// Mirror of the reader above for the write direction. The overload receives the conversion
/// parameter as well as the tag.
/// </summary>
internal static unsafe void ScheduleFieldIdListToNative(ref IList<ScheduleFieldIdProxy> managedObj, NativeBlock49* nativeObj, ManagedProxyToNativeParameter convParam)
{
    // Same overload-selection step as in the read direction: the default tag steers the call to
    // the four-argument form.
    _api_proxytype_tag_arr h = default;
    ScheduleFieldIdListToNative(ref managedObj, nativeObj, convParam, h);
}

/// <summary>
/// Forwards to the Marshal helper rather than a Core helper. The proxy goes by value and the native
/// double pointer passes through untouched.
/// </summary>
internal static unsafe void ScheduleSortGroupFieldToNative(ref ScheduleSortGroupFieldProxy managedObj, ScheduleSortGroupField** nativeObj, ManagedProxyToNativeParameter convParam)
{
    MarshalScheduleSortGroupFieldToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a single sort/group field. The list converters below deal with whole blocks of these.
/// </summary>
internal static unsafe void ScheduleSortGroupFieldFromNative(ScheduleSortGroupField* nativeObj, ref ScheduleSortGroupFieldProxy managedObj)
{
    ScheduleSortGroupFieldFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Reads a native sort/group block into a managed list by way of the tagged overload, which may
/// replace the caller's list reference.
/// </summary>
internal static unsafe void ScheduleSortGroupListFromNative(NativeBlock51* nativeObj, ref IList<ScheduleSortGroupFieldProxy> managedObj)
{
    // The default tag only selects the overload. It carries no data.
    _api_proxytype_tag_arr h = default;
    ScheduleSortGroupListFromNative(nativeObj,ref managedObj, h);
}

/// <summary>
/// Writes the managed sort/group list into the native block through the tagged overload, passing
/// the conversion parameter along.
/// </summary>
internal static unsafe void ScheduleSortGroupListToNative(ref IList<ScheduleSortGroupFieldProxy> managedObj, NativeBlock51* nativeObj, ManagedProxyToNativeParameter convParam)
{
    _api_proxytype_tag_arr h = default;
    ScheduleSortGroupListToNative(ref managedObj, nativeObj, convParam, h);
}

/// <summary>
/// Converts one filter proxy. The list form below works on a separate native block type.
/// </summary>
internal static unsafe void ScheduleFilterToNative(ref ScheduleFilterProxy managedObj, ScheduleFilter** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ManagedToNativeScheduleFilter(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads one native filter into the proxy through its Core helper.
/// </summary>
internal static unsafe void ScheduleFilterFromNative(ScheduleFilter* nativeObj, ref ScheduleFilterProxy managedObj)
{
    ScheduleFilterFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Reads a native filter block into a managed list. The default tag value picks the overload,
/// exactly as in the other list readers.
/// </summary>
internal static unsafe void ScheduleFilterListFromNative(NativeBlock50* nativeObj, ref IList<ScheduleFilterProxy> managedObj)
{
    _api_proxytype_tag_arr h = default;
    ScheduleFilterListFromNative(nativeObj,ref managedObj, h);
}

/// <summary>
/// Writes the filter list back to its native block through the tagged overload.
/// </summary>
internal static unsafe void ScheduleFilterListToNative(ref IList<ScheduleFilterProxy> managedObj, NativeBlock50* nativeObj, ManagedProxyToNativeParameter convParam)
{
    // A tag value is created for overload selection only.
    _api_proxytype_tag_arr h = default;
    ScheduleFilterListToNative(ref managedObj, nativeObj, convParam, h);
}

/// <summary>
/// Only a read direction for schedulable field lists is defined here. Single schedulable fields go
/// the other way through SchedulableFieldToNative.
/// </summary>
internal static unsafe void SchedulableFieldListFromNative(NativeBlock48* nativeObj, ref IList<SchedulableFieldProxy> managedObj)
{
    _api_proxytype_tag_arr h = default;
    SchedulableFieldListFromNative(nativeObj,ref managedObj, h);
}

/// <summary>
/// Stores the sort order as its raw integer. The native enum is expected to share the proxy's
/// numbering, because nothing translates between them.
/// </summary>
internal static unsafe void ScheduleSortOrderToNative(ref ScheduleSortOrderProxy managedObj, ScheduleSortOrder.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Reads the native slot as an int and casts it. A C# enum cast does no range check, so an integer
/// with no named proxy member still converts, and no exception is raised.
/// </summary>
internal static unsafe void ScheduleSortOrderFromNative(ScheduleSortOrder.Enum* nativeObj, ref ScheduleSortOrderProxy managedObj)
{
    managedObj = (ScheduleSortOrderProxy)(*((int*)nativeObj));
}

internal static unsafe void SheetCollectionFromNative(SheetCollection* nativeObj, ref SheetCollectionProxy managedObj)
{
    // Reads a sheet collection through its Core helper.
    SheetCollectionFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void SketchPlaneFromNative(SketchPlane* nativeObj, ref SketchPlaneProxy managedObj)
{
    // Reads a sketch plane. The write direction appears further down with a tag parameter.
    SketchPlaneFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void SphericalLightDistributionToNative(ref SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
{
    // Converts a spherical light distribution. Only the write direction is defined in this class.
    SphericalLightDistributionToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// This signature pairs the native spot elevation style with the spot dimension type proxy.
/// </summary>
internal static unsafe void SpotElevationStyleFromNative(SpotElevationStyle* nativeObj, ref SpotDimensionTypeProxy managedObj)
{
    SpotElevationStyleFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Uses the Marshal helper for the write direction, while the reader above uses a Core helper.
/// </summary>
internal static unsafe void SpotElevationStyleToNative(ref SpotDimensionTypeProxy managedObj, SpotElevationStyle** nativeObj, ManagedProxyToNativeParameter convParam)
{
    MarshalSpotElevationStyleToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a spot elevation into the spot dimension proxy.
/// </summary>
internal static unsafe void SpotElevationFromNative(SpotElevation* nativeObj, ref SpotDimensionProxy managedObj)
{
    SpotElevationFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Writes a spot light distribution through its Core helper.
/// </summary>
internal static unsafe void SpotLightDistributionToNative(ref SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
{
    SpotLightDistributionToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reinterprets the four-byte native value as the proxy enum. No validation is done.
/// </summary>
internal static unsafe void ExportTextQualifierFromNative(ExportTextQualifier.Enum* nativeObj, ref ExportTextQualifierProxy managedObj)
{
    managedObj = (ExportTextQualifierProxy)(*((int*)nativeObj));
}

/// <summary>
/// Raw integer write of the text qualifier.
/// </summary>
internal static unsafe void ExportTextQualifierToNative(ref ExportTextQualifierProxy managedObj, ExportTextQualifier.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Same raw integer reinterpretation as the other enum readers.
/// </summary>
internal static unsafe void ExportColumnHeadersFromNative(ExportColumnHeaders.Enum* nativeObj, ref ExportColumnHeadersProxy managedObj)
{
    managedObj = (ExportColumnHeadersProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the column-headers choice as its integer value.
/// </summary>
internal static unsafe void ExportColumnHeadersToNative(ref ExportColumnHeadersProxy managedObj, ExportColumnHeaders.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Returns its argument unchanged. Nothing is read or checked, so a null pointer comes back as
/// null.
/// </summary>
internal static unsafe std.NativeBuffer64* PassThroughPointer(std.NativeBuffer64* _Arg)
{
    return _Arg;
}

/// <summary>
/// Ignores the allocator argument and gives ReleaseNodeBuffer the same address twice, once typed as
/// a node entry and once as entry data. The release helper therefore gets two typed views of one
/// block.
/// </summary>
internal static unsafe void ReinterpretNodeBuffer(Native.NodeAllocator* _Al, std.NodeHandle* _Ptr)
{
    ReleaseNodeBuffer((std.NodeEntry*)_Ptr, (NodeEntryData*)_Ptr);
}

/// <summary>
/// Alternate form of the method above: the allocator is again ignored, and one address is viewed
/// through two types.
/// </summary>
internal static unsafe void ReinterpretNodeBufferAlt(Native.NodeAllocatorAlt* _Al, std.NodeHandleAlt* _Ptr)
{
    ReleaseNodeBufferAlt((std.NodeEntryAlt*)_Ptr, (NodeEntryDataAlt*)_Ptr);
}

/// <summary>
/// Treats the first pointer-sized field of the handle as the item address and returns it. h must
/// point to readable memory, and the value read is returned without any check.
/// </summary>
internal static unsafe ScheduleItem* ReadScheduleItemHandle(NativeHandleBus* h)
{
    return *((ScheduleItem**)h);
}

/// <summary>
/// Returns the pointer stored at the start of the handle, with the same precondition as the
/// schedule item reader.
/// </summary>
internal static unsafe std.AuxTarget* ReadAuxHandleTarget(Native.NativeAuxHandle* h)
{
    return *((std.AuxTarget**)h);
}

/// <summary>
/// Returns the address of that slot rather than its content, so a caller can read or overwrite the
/// stored target in place.
/// </summary>
internal static unsafe std.AuxTarget** CastAuxHandle(Native.NativeAuxHandle* h)
{
    return (std.AuxTarget**)h;
}

/// <summary>
/// Copies the double into the native slot. The tag is never read; its type only tells this overload
/// apart from others of the same name.
/// </summary>
internal static unsafe void DoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
{
    *nativeObj = managedObj;
}

/// <summary>
/// Converts an advanced loss factor. The refclass tag marks the native side as a pointer-to-pointer
/// slot.
/// </summary>
internal static unsafe void AdvancedLossFactorToNative(ref AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    AdvancedLossFactorToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Copies the native double into the managed variable. nativeObj must be valid.
/// </summary>
internal static unsafe void DoubleFromNative(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
{
    managedObj = *nativeObj;
}

/// <summary>
/// Reads the native bool as one raw byte and treats any non-zero byte as true. A byte of 2 or 255
/// therefore yields true, and a native value outside 0 and 1 never reaches a managed bool.
/// </summary>
internal static unsafe void BoolFromNative(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
{
    managedObj = *((Byte*)nativeObj) != 0;
}

/// <summary>
/// The write direction stores the managed bool as-is, so only the runtime's own true and false
/// values are written.
/// </summary>
internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
{
    *nativeObj = managedObj;
}

/// <summary>
/// The document proxy can be converted to two native types. This one targets the controlled const
/// access slot, and DocumentToNative below targets the document itself.
/// </summary>
internal static unsafe void ControlledDocumentToNative(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ControlledDocumentToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads the analytical-to-physical association manager through its Core helper.
/// </summary>
internal static unsafe void AnalyticalAssociationManagerFromNative(AnalyticalToPhysicalAssociationManager* nativeObj, ref AnalyticalToPhysicalAssociationManagerProxy managedObj, _api_proxytype_tag_refclass tag)
{
    AnalyticalAssociationManagerFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Takes the element id proxy by value, unlike most converters here, and writes into ElementId
/// storage directly rather than into a pointer slot.
/// </summary>
internal static unsafe void ElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
{
    ElementIdToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Second document conversion, into a native document pointer slot.
/// </summary>
internal static unsafe void DocumentToNative(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    DocumentToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Builds a new proxy from the dereferenced native ElementId. nativeObj must point to a valid id.
/// </summary>
internal static unsafe void ElementIdFromNative(ElementId* nativeObj, ref ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
{
    managedObj = new ElementIdProxy(*nativeObj);
}

/// <summary>
/// Converts a view proxy into a native view pointer slot.
/// </summary>
internal static unsafe void ViewToNative(ref ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ViewToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Converts an arc proxy into a native arc pointer slot.
/// </summary>
internal static unsafe void ArcToNative(ref ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ArcToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Pairs the dimension type proxy with the native dimension style.
/// </summary>
internal static unsafe void DimensionStyleToNative(ref DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    DimensionStyleToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads an angular dimension through its Core helper.
/// </summary>
internal static unsafe void AngularDimensionFromNative(AngularDim* nativeObj, ref AngularDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
{
    AngularDimensionFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Generic element conversion. More specific element kinds have their own converters in this class.
/// </summary>
internal static unsafe void ElementToNative(ref ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ElementToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// The XYZ proxy goes by value, and the helper writes into native XYZ storage in place, as with
/// ElementId.
/// </summary>
internal static unsafe void XYZToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
{
    XYZToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads an arc length dimension.
/// </summary>
internal static unsafe void ArcLengthDimensionFromNative(ArcLengthDim* nativeObj, ref ArcLengthDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
{
    ArcLengthDimensionFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Reads a base point.
/// </summary>
internal static unsafe void BasePointFromNative(BasePoint* nativeObj, ref BasePointProxy managedObj, _api_proxytype_tag_refclass tag)
{
    BasePointFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Converts a basic loss factor. It sits beside the advanced loss factor converter above.
/// </summary>
internal static unsafe void BasicLossFactorToNative(ref BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    BasicLossFactorToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Tagged write direction for sketch planes. The untagged read is defined earlier.
/// </summary>
internal static unsafe void SketchPlaneToNative(ref SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    SketchPlaneToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Wraps the result of ReadNativeString in a new managed string. nativeObj must refer to a valid
/// native string.
/// </summary>
internal static unsafe void StringFromNative(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
{
    managedObj = new string(ReadNativeString(nativeObj));
}

/// <summary>
/// Enum reader taking a tag. The conversion itself is still a raw integer cast.
/// </summary>
internal static unsafe void BrowserOrganizationTypeFromNative(BrowserOrganizationType.Enum* nativeObj, ref BrowserOrganizationTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (BrowserOrganizationTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Raw integer cast to the sorting order proxy.
/// </summary>
internal static unsafe void SortingOrderFromNative(SortingOrder.Enum* nativeObj, ref SortingOrderProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (SortingOrderProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads a browser organization through its Core helper.
/// </summary>
internal static unsafe void BrowserOrganizationFromNative(BrowserOrganization* nativeObj, ref BrowserOrganizationProxy managedObj, _api_proxytype_tag_refclass tag)
{
    BrowserOrganizationFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Takes the string by value. The helper writes into the native string storage that nativeObj
/// points to.
/// </summary>
internal static unsafe void StringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag)
{
    StringToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// This signature pairs the day schedule proxy with a native HVAC load schedule element.
/// </summary>
internal static unsafe void BuildingOperatingDayScheduleToNative(ref BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    BuildingOperatingDayScheduleToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a year schedule. The native type here is separate from the one used for day schedules.
/// </summary>
internal static unsafe void BuildingOperatingYearScheduleFromNative(BuildingOperatingYearSchedule* nativeObj, ref BuildingOperatingYearScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
{
    BuildingOperatingYearScheduleFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Takes the DateTime by value and writes into native time storage in place.
/// </summary>
internal static unsafe void DateTimeToNative(System.DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_atime tag)
{
    DateTimeToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Read direction for the same day schedule pairing used by the writer above.
/// </summary>
internal static unsafe void BuildingOperatingDayScheduleFromNative(HVACLoadScheduleElem* nativeObj, ref BuildingOperatingDayScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
{
    BuildingOperatingDayScheduleFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Raw integer write of the curve element type.
/// </summary>
internal static unsafe void CurveElementTypeToNative(ref CurveElementTypeProxy managedObj, CurveElementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Raw integer read of the curve element type, with no range check.
/// </summary>
internal static unsafe void CurveElementTypeFromNative(CurveElementType.Enum* nativeObj, ref CurveElementTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (CurveElementTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Converts a circular light shape.
/// </summary>
internal static unsafe void CircleLightShapeToNative(ref CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    CircleLightShapeToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a color fill legend.
/// </summary>
internal static unsafe void ColorFillLegendFromNative(ColorFillLegend* nativeObj, ref ColorFillLegendProxy managedObj, _api_proxytype_tag_refclass tag)
{
    ColorFillLegendFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Pairs the MEP system classification proxy with the native SystemClassification enum, using the
/// raw integer value unchanged.
/// </summary>
internal static unsafe void MEPSystemClassificationFromNative(SystemClassification.Enum* nativeObj, ref MEPSystemClassificationProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (MEPSystemClassificationProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the classification's integer value into the native enum slot.
/// </summary>
internal static unsafe void MEPSystemClassificationToNative(ref MEPSystemClassificationProxy managedObj, SystemClassification.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Reads a connector element.
/// </summary>
internal static unsafe void ConnectorElementFromNative(ConnectorElem* nativeObj, ref ConnectorElementProxy managedObj, _api_proxytype_tag_refclass tag)
{
    ConnectorElementFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Write direction for connector elements.
/// </summary>
internal static unsafe void ConnectorElementToNative(ref ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ConnectorElementToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Raw integer write of the pipe system type.
/// </summary>
internal static unsafe void PipeSystemTypeToNative(ref PipeSystemTypeProxy managedObj, PipeSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Pairs the reference proxy with a native Pick pointer slot.
/// </summary>
internal static unsafe void ReferenceToNative(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ReferenceToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Converts an edge into a native edge pointer slot.
/// </summary>
internal static unsafe void EdgeToNative(ref EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    EdgeToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Raw integer write of the duct system type.
/// </summary>
internal static unsafe void DuctSystemTypeToNative(ref DuctSystemTypeProxy managedObj, DuctSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Raw integer write of the connector profile type.
/// </summary>
internal static unsafe void ConnectorProfileTypeToNative(ref ConnectorProfileTypeProxy managedObj, ConnectorProfileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Raw integer write of the electrical system type.
/// </summary>
internal static unsafe void ElectricalSystemTypeToNative(ref ElectricalSystemTypeProxy managedObj, ElectricalSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Pairs the internal origin proxy with a native coordinate system display element.
/// </summary>
internal static unsafe void InternalOriginFromNative(CoordinateSystemDisplayElem* nativeObj, ref InternalOriginProxy managedObj, _api_proxytype_tag_refclass tag)
{
    InternalOriginFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Converts a curve element. The reader appears a little further down.
/// </summary>
internal static unsafe void CurveElementToNative(ref CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    CurveElementToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Raw integer read of the curve projection type.
/// </summary>
internal static unsafe void CurveProjectionTypeFromNative(CurveProjectionType.Enum* nativeObj, ref CurveProjectionTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (CurveProjectionTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Raw integer write of the curve projection type.
/// </summary>
internal static unsafe void CurveProjectionTypeToNative(ref CurveProjectionTypeProxy managedObj, CurveProjectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Converts a reference point.
/// </summary>
internal static unsafe void ReferencePointToNative(ref ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ReferencePointToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Read direction for curve elements.
/// </summary>
internal static unsafe void CurveElementFromNative(CurveElem* nativeObj, ref CurveElementProxy managedObj, _api_proxytype_tag_refclass tag)
{
    CurveElementFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Copies the int into the native slot. The tag only selects the overload.
/// </summary>
internal static unsafe void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
{
    *nativeObj = managedObj;
}

/// <summary>
/// Converts a curve through the main Core helper.
/// </summary>
internal static unsafe void CurveToNative(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    CurveToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Same parameter list as CurveToNative, but hands off to the Alt Core helper. Callers choose one
/// or the other by name.
/// </summary>
internal static unsafe void CurveToNativeAlt(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    CurveToNativeAltCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Takes over the accessor held by the native handle. The owner tag marks a reader that takes the
/// pointer out of the native slot.
/// </summary>
internal static unsafe void AreaBasedLoadBoundaryLineDataFromNative(NativeAreaBoundaryLineHandle* nativeObj, ref AreaBasedLoadBoundaryLineDataProxy managedObj, _api_proxytype_tag_owner tag)
{
    // Copies the stored accessor pointer into a local before the slot is touched.
    AreaBasedLoadBoundaryLineDataAccessor* accessor = *((AreaBasedLoadBoundaryLineDataAccessor**)nativeObj);
    // A null slot gives a null proxy and leaves the slot as it is. Otherwise the slot is set to
    // null before the proxy is made, so afterward the accessor is reachable only through the new
    // proxy and no longer through the native handle.
    if (accessor == null)
    {
        managedObj = null;
    }
    else
    {
        *((AreaBasedLoadBoundaryLineDataAccessor**)nativeObj) = null;
        // Uses the local copy, because the slot has already been cleared at this point.
        managedObj = new AreaBasedLoadBoundaryLineDataProxy(accessor, true);
    }
}

/// <summary>
/// Raw integer read of the storage type.
/// </summary>
internal static unsafe void StorageTypeFromNative(StorageType.Enum* nativeObj, ref StorageTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (StorageTypeProxy)(*((int*)nativeObj));
}

internal static unsafe void HorizontalAlignmentStyleFromNative(HorizontalAlignmentStyle.Enum* nativeObj, ref HorizontalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (HorizontalAlignmentStyleProxy)(*((int*)nativeObj));
}

internal static unsafe void VerticalAlignmentStyleFromNative(VerticalAlignmentStyle.Enum* nativeObj, ref VerticalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (VerticalAlignmentStyleProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads a GUID through its Core helper into a System.Guid.
/// </summary>
internal static unsafe void GuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag)
{
    GuidFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Unlike the boundary line reader above, a non-null pointer is passed on without clearing the
/// native slot, so the native block still refers to the same properties object afterward.
/// </summary>
internal static unsafe void CustomFieldPropertiesFromNative(NativeBlock046* nativeObj, ref ICustomFieldPropertiesBase managedObj, _api_proxytype_tag_owner tag)
{
    ICustomFieldProperties* properties = *((ICustomFieldProperties**)nativeObj);
    // A null pointer yields a null managed reference without calling the helper.
    if (properties == null)
    {
        managedObj = null;
    }
    else
    {
        CustomFieldPropertiesFromHandle(properties, ref managedObj);
    }
}

/// <summary>
/// The interface tag marks a managed interface being written to a native interface pointer slot.
/// </summary>
internal static unsafe void CustomFieldPropertiesToNative(ref ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
{
    CustomFieldPropertiesToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a ForgeTypeId through its Core helper.
/// </summary>
internal static unsafe void ForgeTypeIdFromNative(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass tag)
{
    ForgeTypeIdFromNativeCore(nativeObj, ref managedObj);
}

/// <summary>
/// Raw integer write of the storage type.
/// </summary>
internal static unsafe void StorageTypeToNative(ref StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Raw integer write of the horizontal alignment.
/// </summary>
internal static unsafe void HorizontalAlignmentStyleToNative(ref HorizontalAlignmentStyleProxy managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Raw integer write of the vertical alignment.
/// </summary>
internal static unsafe void VerticalAlignmentStyleToNative(ref VerticalAlignmentStyleProxy managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Write direction for ForgeTypeId.
/// </summary>
internal static unsafe void ForgeTypeIdToNative(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    ForgeTypeIdToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Copies the native int into the managed variable.
/// </summary>
internal static unsafe void IntFromNative(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
{
    managedObj = *nativeObj;
}

/// <summary>
/// Raw integer read of the computation result enum, with no range check.
/// </summary>
internal static unsafe void CustomFieldValueComputationResultFromNative(CustomFieldValueComputaionResult.Enum* nativeObj, ref CustomFieldValueComputaionResultProxy managedObj, _api_proxytype_tag_enum tag)
{
    managedObj = (CustomFieldValueComputaionResultProxy)(*((int*)nativeObj));
}

/// <summary>
/// Raw integer write of the computation result enum.
/// </summary>
internal static unsafe void CustomFieldValueComputationResultToNative(ref CustomFieldValueComputaionResultProxy managedObj, CustomFieldValueComputaionResult.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

/// <summary>
/// Converts a custom initial color.
/// </summary>
internal static unsafe void CustomInitialColorToNative(ref CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    CustomInitialColorToNativeCore(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads rendering settings through their Core helper.
/// </summary>
internal static unsafe void RenderingSettingsFromNative(GRenderSettings* nativeObj, ref RenderingSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
{
    RenderingSettingsFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void RenderingSettingsToNative(ref RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    // Calls a differently named helper without the ref or tag, so this is not a recursive call.
    RenderSettingsToNative(managedObj, nativeObj, convParam);
}

internal static unsafe void View3DFromNative(DBView3d* nativeObj, ref View3DProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Reads a 3D view.
    View3DFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void ViewOrientation3DFromNative(ViewOrientation3D* nativeObj, ref ViewOrientation3DProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Reads a 3D view orientation.
    ViewOrientation3DFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void ViewOrientation3DToNative(ref ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    // Calls the three-argument overload with the same name. The argument count differs, so the
    // call resolves to that overload and not back to this method.
    ViewOrientation3DToNative(managedObj, nativeObj, convParam);
}

internal static unsafe void BoundingBoxXYZToNative(ref BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    // This signature pairs the bounding box proxy with a native bounded space.
    BoundedSpaceToNative(managedObj, nativeObj, convParam);
}

internal static unsafe void ViewDraftingFromNative(DBViewAnonDrafting* nativeObj, ref ViewDraftingProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Pairs the drafting view proxy with the native anonymous drafting view type.
    ViewDraftingFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void ViewSheetFromNative(DBViewDrafting* nativeObj, ref ViewSheetProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Pairs the sheet proxy with the native drafting view type, not the one used by the drafting
    // view reader above.
    ViewSheetFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void ViewportToNative(ref ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
    // Resolves to the three-argument overload, not to this method, in the same way as
    // ViewOrientation3DToNative.
    ViewportToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Raw integer write of the sheet duplicate option.
/// </summary>
internal static unsafe void SheetDuplicateOptionToNative(ref SheetDuplicateOptionProxy managedObj, SheetDuplicateOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
    *((int*)nativeObj) = (int)managedObj;
}

internal static unsafe void ViewPlanFromNative(DBViewPlan* nativeObj, ref ViewPlanProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Reads a plan view.
    ViewPlanFromNativeCore(nativeObj, ref managedObj);
}

internal static unsafe void PlanViewRangeFromNative(PlanViewRange* nativeObj, ref PlanViewRangeProxy managedObj, _api_proxytype_tag_refclass tag)
{
    // Reads a plan view range through its Core helper.
    PlanViewRangeFromNativeCore(nativeObj, ref managedObj);
}
}
