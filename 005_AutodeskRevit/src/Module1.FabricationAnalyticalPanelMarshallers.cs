/*
 * Converts values between managed proxy types and native Revit structures for fabrication parts,
 * connectors, MEP analytical networks, pressure-drop and flow data, and panel schedules. Enum
 * values cross in both directions as raw 32-bit integers, with no range check. Most
 * reference-class conversions forward to other Module1 helpers, passing the
 * ManagedProxyToNativeParameter through unchanged on the way to native. Owner-handle readers treat
 * a zero first 64-bit word as null. Three of them take the pointer out of the record, zero the
 * slot, and wrap the pointer in a new proxy, so a second read of the same record yields null.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.Visual;
using System;

#nullable disable
internal partial class Module1
{
  /// <summary>
  /// The tag argument is never read in this method; its type keeps this signature apart from other
  /// conversions of the same proxy.
  /// </summary>
  internal static unsafe void ToNativeFabricationPartPointer(
    ref FabricationPartProxy managedObj,
    FabricationPart** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper receives the address of the native pointer slot, so it fills in a FabricationPart
    // pointer rather than a value.
    Module1.ToNativeFabricationPart(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Reinterprets the native enum storage as a 32-bit int and casts it to the proxy enum.
  /// </summary>
  internal static unsafe void FromNativeFabricationCustomDataType(
    FabricationCustomDataType.Enum* nativeObj,
    ref FabricationCustomDataTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // A native value such as 2 becomes the proxy value whose underlying integer is 2, even if the
    // proxy enum has no member with that number.
    managedObj = (FabricationCustomDataTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Writes the proxy's underlying integer straight into the native enum storage; convParam and tag
  /// are not read.
  /// </summary>
  internal static unsafe void ToNativeConnectorDomainType(
    ref ConnectorDomainTypeProxy managedObj,
    ConnectorDomainType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Same 32-bit write as the other ToNative enum converters; an undefined proxy value is written
  /// unchanged.
  /// </summary>
  internal static unsafe void ToNativeConnectorProfileType(
    ref ConnectorProfileTypeProxy managedObj,
    ConnectorProfileType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Inverse of ToNativeConnectorDomainType, so a value survives a round trip through both methods
  /// unchanged.
  /// </summary>
  internal static unsafe void FromNativeConnectorDomainType(
    ConnectorDomainType.Enum* nativeObj,
    ref ConnectorDomainTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // No validation: whatever 32-bit pattern the native side holds becomes the proxy value.
    managedObj = (ConnectorDomainTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// The native enum slot must have room for a 4-byte int, because the method writes exactly four
  /// bytes.
  /// </summary>
  internal static unsafe void ToNativeFabricationAncillaryType(
    ref FabricationAncillaryTypeProxy managedObj,
    FabricationAncillaryType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// The material type is carried across as its raw integer.
  /// </summary>
  internal static unsafe void FromNativeFabricationMaterialType(
    FabricationMaterialType.Enum* nativeObj,
    ref FabricationMaterialTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Values outside the proxy's defined members are passed through rather than rejected.
    managedObj = (FabricationMaterialTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Dimension types are read the same way as the other enums here: one int read, one cast.
  /// </summary>
  internal static unsafe void FromNativeFabricationDimensionType(
    FabricationDimensionType.Enum* nativeObj,
    ref FabricationDimensionTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // The cast is unchecked, so a native value like 7 becomes (FabricationDimensionTypeProxy)7
    // even without a matching member.
    managedObj = (FabricationDimensionTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Unit type follows the same raw-integer mapping.
  /// </summary>
  internal static unsafe void FromNativeFabricationDimensionUnitType(
    FabricationDimensionUnitType.Enum* nativeObj,
    ref FabricationDimensionUnitTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Reads four bytes at nativeObj; the pointer must be valid and aligned for an int.
    managedObj = (FabricationDimensionUnitTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Pointer-slot conversion for connectors; the work happens in ToNativeConnector.
  /// </summary>
  internal static unsafe void ToNativeConnectorPointer(
    ref ConnectorProxy managedObj,
    Connector** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // convParam is forwarded so the helper can apply the same conversion settings as the caller.
    Module1.ToNativeConnector(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Owner-handle reader for lines; the first 64-bit word of the record is taken to be the native
  /// pointer.
  /// </summary>
  internal static unsafe void FromNativeLineHandle(SizedRecord136* nativeObj, ref LineProxy managedObj, _api_proxytype_tag_owner tag)
  {
    // This expression is true only when the first word is zero. For a word of 5, the ternary
    // yields 0 and the branch is skipped. For a word of 0, it yields 1 and the result is null.
    if ((byte) (*(long*) nativeObj != 0L ? 0 : 1) != 0)
    {
      // An empty handle becomes a null proxy instead of a proxy wrapping address zero.
      managedObj = (LineProxy) null;
    }
    else
    {
      // Unlike the route-end and service-button readers, this path leaves the record untouched and
      // hands the whole record to the helper.
      Module1.MarshalLineToManaged(nativeObj, ref managedObj);
    }
  }

  /// <summary>
  /// Result codes from the network change service are mapped by integer value.
  /// </summary>
  internal static unsafe void FromNativeFabricationNetworkChangeServiceResult(
    FabricationNetworkChangeServiceResult.Enum* nativeObj,
    ref FabricationNetworkChangeServiceResultProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Any integer the native service returns, including ones with no proxy member, reaches the
    // caller as-is.
    managedObj = (FabricationNetworkChangeServiceResultProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// No null check is done here; null handling, if any, belongs to
  /// MarshalConnectorManagerToManaged.
  /// </summary>
  internal static unsafe void FromNativeConnectorManager(
    ConnectorManager* nativeObj,
    ref ConnectorManagerProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegates the whole conversion, including whatever proxy reuse or creation the helper
    // performs.
    Module1.MarshalConnectorManagerToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Validation status crosses as a plain integer.
  /// </summary>
  internal static unsafe void FromNativeValidationStatus(
    ValidationStatus.Enum* nativeObj,
    ref ValidationStatusProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast from the native int.
    managedObj = (ValidationStatusProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Asset property holding an unsigned 64-bit value; the native type is APropertyULonglong and the
  /// proxy is AssetPropertyUInt64Proxy.
  /// </summary>
  internal static unsafe void FromNativeUInt64AssetProperty(
    APropertyULonglong* nativeObj,
    ref AssetPropertyUInt64Proxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Passes the raw pointer through without a null test.
    Module1.MarshalAssetPropertyUInt64ToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Pointer-slot conversion for service buttons, the reverse of
  /// FromNativeFabricationServiceButtonHandle.
  /// </summary>
  internal static unsafe void ToNativeFabricationServiceButtonPointer(
    ref FabricationServiceButtonProxy managedObj,
    FabricationServiceButton** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper writes into the FabricationServiceButton pointer slot that nativeObj points at.
    Module1.FabricationServiceButtonToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Reference-class reader for fabrication parts; the inverse of ToNativeFabricationPartPointer.
  /// </summary>
  internal static unsafe void FromNativeFabricationPart(
    FabricationPart* nativeObj,
    ref FabricationPartProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The managed proxy is produced by the helper through the ref parameter.
    Module1.MarshalFabricationPartToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Item files are written into a native pointer slot by the forwarded helper.
  /// </summary>
  internal static unsafe void ToNativeFabricationItemFilePointer(
    ref FabricationItemFileProxy managedObj,
    FabricationItemFile** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // convParam travels unchanged to the helper.
    Module1.ToNativeFabricationItemFile(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Hosted-info reader with no local null test.
  /// </summary>
  internal static unsafe void FromNativeFabricationHostedInfo(
    FabricationHostedInfo* nativeObj,
    ref FabricationHostedInfoProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper receives the native pointer as given.
    Module1.MarshalFabricationHostedInfoToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Rod info follows the same delegate-only pattern.
  /// </summary>
  internal static unsafe void FromNativeFabricationRodInfo(
    FabricationRodInfo* nativeObj,
    ref FabricationRodInfoProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Any null handling is left to MarshalFabricationRodInfoToManaged.
    Module1.MarshalFabricationRodInfoToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Writes a route-end proxy into a native pointer slot; FromNativeFabricationPartRouteEndHandle
  /// reads such handles back.
  /// </summary>
  internal static unsafe void ToNativeFabricationPartRouteEndPointer(
    ref FabricationPartRouteEndProxy managedObj,
    FabricationPartRouteEnd** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper decides how the proxy maps to a native pointer.
    Module1.ToNativeFabricationPartRouteEnd(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Fit results are carried across as raw integers.
  /// </summary>
  internal static unsafe void FromNativeFabricationPartFitResult(
    FabricationPartFitResult.Enum* nativeObj,
    ref FabricationPartFitResultProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast; unknown result codes are not filtered.
    managedObj = (FabricationPartFitResultProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Save-job options are converted into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeFabricationSaveJobOptionsPointer(
    ref FabricationSaveJobOptionsProxy managedObj,
    FabricationSaveJobOptions** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with the caller's conversion parameter.
    Module1.ToNativeFabricationSaveJobOptions(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The proxy type is FabricationDimensionDefinitionProxy, but the native slot holds a
  /// FabricationDim pointer, so the helper used is ToNativeFabricationDim.
  /// </summary>
  internal static unsafe void ToNativeFabricationDimensionDefinitionPointer(
    ref FabricationDimensionDefinitionProxy managedObj,
    FabricationDim** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper writes the FabricationDim pointer through nativeObj.
    Module1.ToNativeFabricationDim(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Justification values are written as their 32-bit integer form.
  /// </summary>
  internal static unsafe void ToNativeFabricationPartJustification(
    ref FabricationPartJustificationProxy managedObj,
    FabricationPartJustification.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Transforms map to NativeTransform pointers through ToNativeTrf.
  /// </summary>
  internal static unsafe void ToNativeTransformPointer(
    ref TransformProxy managedObj,
    NativeTransform** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded unchanged, including convParam.
    Module1.ToNativeTrf(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Owner-handle reader for geometry elements, with the same zero-word null test as
  /// FromNativeLineHandle.
  /// </summary>
  internal static unsafe void FromNativeGeometryElementHandle(NativeQword003* nativeObj, ref GeometryElementProxy managedObj, _api_proxytype_tag_owner tag)
  {
    // True only when the leading 64-bit word is zero.
    if ((byte) (*(long*) nativeObj != 0L ? 0 : 1) != 0)
    {
      // A zero handle yields a null GeometryElementProxy.
      managedObj = (GeometryElementProxy) null;
    }
    else
    {
      // The record itself, not the extracted word, goes to the helper, and the slot is left as it
      // was.
      Module1.MarshalGeometryElementToManaged(nativeObj, ref managedObj);
    }
  }

  /// <summary>
  /// Takes the route-end pointer out of the owner record.
  /// </summary>
  internal static unsafe void FromNativeFabricationPartRouteEndHandle(
    SizedRecord106* nativeObj,
    ref FabricationPartRouteEndProxy managedObj,
    _api_proxytype_tag_owner tag)
  {
    // The first 64 bits of the record hold the native pointer.
    long num = *(long*) nativeObj;
    // Zero means no route end; any other value is treated as a live pointer.
    if ((byte) (num != 0L ? 0 : 1) != 0)
    {
      // The record is not modified on the null path.
      managedObj = (FabricationPartRouteEndProxy) null;
    }
    else
    {
      // The pointer is copied out before the slot is cleared, so the order of these two steps
      // matters.
      FabricationPartRouteEnd* nativePtr = (FabricationPartRouteEnd*) num;
      *(long*) nativeObj = 0L;
      // The slot was zeroed just before, so calling this method again on the same record gives
      // null instead of a second proxy for the same pointer.
      managedObj = new FabricationPartRouteEndProxy(nativePtr);
    }
  }

  /// <summary>
  /// Elements are converted into a native Element pointer slot.
  /// </summary>
  internal static unsafe void ToNativeElementPointer(
    ref ElementProxy managedObj,
    Element** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to ElementToNative.
    Module1.ElementToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Part-type reader with no local null test.
  /// </summary>
  internal static unsafe void FromNativeFabricationPartType(
    FabricationPartType* nativeObj,
    ref FabricationPartTypeProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Conversion is fully done by the helper.
    Module1.MarshalFabricationPartTypeToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Link element ids use their own tag type and read from a HostOrLinkElementId.
  /// </summary>
  internal static unsafe void FromNativeLinkElementId(
    HostOrLinkElementId* nativeObj,
    ref LinkElementIdProxy managedObj,
    _api_proxytype_tag_hostorlinkelementid tag)
  {
    // The helper fills the proxy from the native id structure.
    Module1.MarshalLinkElementIdToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Part types are converted into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeFabricationPartTypePointer(
    ref FabricationPartTypeProxy managedObj,
    FabricationPartType** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.FabricationPartTypeToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Services are converted into a FabricationService pointer slot.
  /// </summary>
  internal static unsafe void ToNativeFabricationServicePointer(
    ref FabricationServiceProxy managedObj,
    FabricationService** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper performs the conversion.
    Module1.ToNativeFabricationService(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Takes the service-button pointer out of the owner record, as the route-end reader does.
  /// </summary>
  internal static unsafe void FromNativeFabricationServiceButtonHandle(
    SizedRecord113* nativeObj,
    ref FabricationServiceButtonProxy managedObj,
    _api_proxytype_tag_owner tag)
  {
    // The leading 64-bit word holds the native pointer.
    long num = *(long*) nativeObj;
    // Only a zero word is treated as empty.
    if ((byte) (num != 0L ? 0 : 1) != 0)
    {
      // The null path leaves the record unchanged.
      managedObj = (FabricationServiceButtonProxy) null;
    }
    else
    {
      // Copy the pointer before clearing the slot; reversing the order would wrap address zero.
      FabricationServiceButton* nativePtr = (FabricationServiceButton*) num;
      *(long*) nativeObj = 0L;
      // Unlike the route-end reader, this constructor call passes true as a second argument; after
      // the slot is zeroed, a repeat call returns null.
      managedObj = new FabricationServiceButtonProxy(nativePtr, true);
    }
  }

  /// <summary>
  /// Service settings are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeFabricationServiceSettings(
    FabricationServiceSettings* nativeObj,
    ref FabricationServiceSettingsProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalFabricationServiceSettingsToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Documents are read from an ADocument pointer by delegation.
  /// </summary>
  internal static unsafe void FromNativeDocument(ADocument* nativeObj, ref DocumentProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    // Proxy creation is left to the helper.
    Module1.MarshalDocumentToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Builds a proxy directly instead of calling a helper.
  /// </summary>
  internal static unsafe void FromNativeAnalyticalCurrentCalculationData(
    AnalyticalCurrentCalculationData* nativeObj,
    ref AnalyticalCurrentCalculationDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // A null native pointer yields a null proxy; otherwise a new proxy wraps the pointer with
    // false as its second argument, so each call creates a new proxy object.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (AnalyticalCurrentCalculationDataProxy) null;
    else
      managedObj = new AnalyticalCurrentCalculationDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Formats into the native string h using a format and up to four wide-character arguments.
  /// </summary>
  internal static unsafe void FromNativeStringFormatted(
    AString* h,
    char* fmt,
    char* arg1,
    char* arg2,
    char* arg3,
    char* arg4)
  {
    // char and ushort are both 16-bit, so the pointer casts reinterpret the same UTF-16 units
    // without copying; the cast of h is to its own type.
    AString.Format((AString*) h, fmt, (ushort*) arg1, (ushort*) arg2, (ushort*) arg3, (ushort*) arg4);
  }

  /// <summary>
  /// Service ids use the guid tag and are written into caller-provided storage, not a pointer slot.
  /// </summary>
  internal static unsafe void ToNativeExternalServiceId(
    ref ExternalServiceIdProxy managedObj,
    ExternalServiceId* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_guid tag)
  {
    // The helper writes the id value through nativeObj.
    Module1.MarshalExternalServiceIdToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Current calculation data goes to a native pointer slot through
  /// ConvertCurrentCalculationDataToNative.
  /// </summary>
  internal static unsafe void ToNativeAnalyticalCurrentCalculationDataPointer(
    ref AnalyticalCurrentCalculationDataProxy managedObj,
    AnalyticalCurrentCalculationData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.ConvertCurrentCalculationDataToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Same null-checked wrap as FromNativeAnalyticalCurrentCalculationData.
  /// </summary>
  internal static unsafe void FromNativeDuctFittingAndAccessoryPressureDropData(
    DuctFittingAndAccessoryPressureDropData* nativeObj,
    ref DuctFittingAndAccessoryPressureDropDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // A null pointer gives a null proxy; otherwise a new proxy is built with false.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (DuctFittingAndAccessoryPressureDropDataProxy) null;
    else
      managedObj = new DuctFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Extensible-storage schemas map to ESSchema pointers.
  /// </summary>
  internal static unsafe void ToNativeSchemaPointer(
    ref SchemaProxy managedObj,
    ESSchema** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to ESSchemaToNative.
    Module1.ESSchemaToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The reverse of FromNativeDuctFittingAndAccessoryPressureDropData.
  /// </summary>
  internal static unsafe void ToNativeDuctFittingAndAccessoryPressureDropDataPointer(
    ref DuctFittingAndAccessoryPressureDropDataProxy managedObj,
    DuctFittingAndAccessoryPressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper fills the native pointer slot.
    Module1.ToNativeDuctFittingAndAccessoryPressureDropData(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Null-checked wrap for duct pressure-drop data.
  /// </summary>
  internal static unsafe void FromNativeDuctPressureDropData(
    DuctPressureDropData* nativeObj,
    ref DuctPressureDropDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // A zero address returns null rather than a proxy around address zero.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (DuctPressureDropDataProxy) null;
    else
      managedObj = new DuctPressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Duct pressure-drop data is written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeDuctPressureDropDataPointer(
    ref DuctPressureDropDataProxy managedObj,
    DuctPressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.ToNativeDuctPressureDropData(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Null-checked wrap for pipe fitting and accessory pressure-drop data.
  /// </summary>
  internal static unsafe void FromNativePipeFittingAndAccessoryPressureDropData(
    PipeFittingAndAccessoryPressureDropData* nativeObj,
    ref PipeFittingAndAccessoryPressureDropDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // A new proxy is created on each non-null call.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (PipeFittingAndAccessoryPressureDropDataProxy) null;
    else
      managedObj = new PipeFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Reverse conversion into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativePipeFittingAndAccessoryPressureDropDataPointer(
    ref PipeFittingAndAccessoryPressureDropDataProxy managedObj,
    PipeFittingAndAccessoryPressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to PipeFittingAndAccessoryPressureDropDataToNative.
    Module1.PipeFittingAndAccessoryPressureDropDataToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Null-checked wrap for plumbing fixture flow data.
  /// </summary>
  internal static unsafe void FromNativePipePlumbingFixtureFlowData(
    PipePlumbingFixtureFlowData* nativeObj,
    ref PipePlumbingFixtureFlowDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Same null test and constructor pattern as the pressure-drop readers.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (PipePlumbingFixtureFlowDataProxy) null;
    else
      managedObj = new PipePlumbingFixtureFlowDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Flow data is written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativePipePlumbingFixtureFlowDataPointer(
    ref PipePlumbingFixtureFlowDataProxy managedObj,
    PipePlumbingFixtureFlowData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // The helper does the conversion.
    Module1.PipePlumbingFixtureFlowDataToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Null-checked wrap for pipe pressure-drop data.
  /// </summary>
  internal static unsafe void FromNativePipePressureDropData(
    PipePressureDropData* nativeObj,
    ref PipePressureDropDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Null in gives null out; any other address becomes a new proxy.
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = (PipePressureDropDataProxy) null;
    else
      managedObj = new PipePressureDropDataProxy(nativeObj, false);
  }

  /// <summary>
  /// Pipe pressure-drop data is written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativePipePressureDropDataPointer(
    ref PipePressureDropDataProxy managedObj,
    PipePressureDropData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.PipePressureDropDataToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Analytical connection elements map to MEPAnalyticalConnectionProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalConnectionElement(
    MEPAnalyticalConnectionElement* nativeObj,
    ref MEPAnalyticalConnectionProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No local null test.
    Module1.MarshalMEPAnalyticalConnectionToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// The connection element type maps to MEPAnalyticalConnectionTypeProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalConnectionElementType(
    MEPAnalyticalConnectionElementType* nativeObj,
    ref MEPAnalyticalConnectionTypeProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegated entirely.
    Module1.MarshalMEPAnalyticalConnectionTypeToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Node types are read as raw integers.
  /// </summary>
  internal static unsafe void FromNativeElectricalAnalyticalNodeType(
    ElectricalAnalyticalNodeType.Enum* nativeObj,
    ref ElectricalAnalyticalNodeTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast from the native int.
    managedObj = (ElectricalAnalyticalNodeTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Inverse of FromNativeElectricalAnalyticalNodeType; writes the proxy's integer value.
  /// </summary>
  internal static unsafe void ToNativeElectricalAnalyticalNodeType(
    ref ElectricalAnalyticalNodeTypeProxy managedObj,
    ElectricalAnalyticalNodeType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// A native MEPAnalyticalDistributionNode produces an ElectricalAnalyticalNodeProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalDistributionNode(
    MEPAnalyticalDistributionNode* nativeObj,
    ref ElectricalAnalyticalNodeProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegated to the electrical node helper.
    Module1.MarshalElectricalAnalyticalNodeToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Distribution-node property data is read by delegation.
  /// </summary>
  internal static unsafe void FromNativeAnalyticalDistributionNodePropertyData(
    AnalyticalDistributionNodePropertyData* nativeObj,
    ref AnalyticalDistributionNodePropertyDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalAnalyticalDistributionNodePropertyDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Load classification data is read by delegation.
  /// </summary>
  internal static unsafe void FromNativeAnalyticalLoadClassificationData(
    AnalyticalLoadClassificationData* nativeObj,
    ref AnalyticalLoadClassificationDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper builds or fills the proxy.
    Module1.MarshalAnalyticalLoadClassificationDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// System domains cross as 32-bit integers.
  /// </summary>
  internal static unsafe void FromNativeAnalyticalSystemDomain(
    AnalyticalSystemDomain.Enum* nativeObj,
    ref AnalyticalSystemDomainProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast; out-of-range values pass through.
    managedObj = (AnalyticalSystemDomainProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Writes the domain's integer value into native storage.
  /// </summary>
  internal static unsafe void ToNativeAnalyticalSystemDomain(
    ref AnalyticalSystemDomainProxy managedObj,
    AnalyticalSystemDomain.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// A native MEPAnalyticalLoop produces an MEPAnalyticalSystemProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalLoop(
    MEPAnalyticalLoop* nativeObj,
    ref MEPAnalyticalSystemProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegated to the analytical system helper.
    Module1.MarshalMEPAnalyticalSystemToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Water-loop data is read by delegation.
  /// </summary>
  internal static unsafe void FromNativeWaterLoopData(WaterLoopData* nativeObj, ref WaterLoopDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalWaterLoopDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// A native AirLoopData produces an AirSystemDataProxy.
  /// </summary>
  internal static unsafe void FromNativeAirLoopData(AirLoopData* nativeObj, ref AirSystemDataProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    // Delegated to the air system helper.
    Module1.MarshalAirSystemDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Analytical segments are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalSegment(
    MEPAnalyticalSegment* nativeObj,
    ref MEPAnalyticalSegmentProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper is also the one behind ToNativeMEPAnalyticalSegmentPointer's counterpart.
    Module1.MarshalMEPAnalyticalSegmentToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Owner-handle reader with the zero-word null test; the record is passed on intact.
  /// </summary>
  internal static unsafe void FromNativeMEPNetworkSegmentDataHandle(
    NativeQword059* nativeObj,
    ref MEPNetworkSegmentDataProxy managedObj,
    _api_proxytype_tag_owner tag)
  {
    // True only for a zero leading word.
    if ((byte) (*(long*) nativeObj != 0L ? 0 : 1) != 0)
    {
      // An empty handle yields null.
      managedObj = (MEPNetworkSegmentDataProxy) null;
    }
    else
    {
      // Unlike the three ownership-taking readers, this one does not clear the slot.
      Module1.MarshalMEPNetworkSegmentDataToManaged(nativeObj, ref managedObj);
    }
  }

  /// <summary>
  /// Analytical nodes are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalNode(
    MEPAnalyticalNode* nativeObj,
    ref MEPAnalyticalNodeProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalMEPAnalyticalNodeToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// A native MEPAnalyticalModelCell produces an MEPAnalyticalModelDataProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalModelCell(
    MEPAnalyticalModelCell* nativeObj,
    ref MEPAnalyticalModelDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegated to the model data helper.
    Module1.MarshalMEPAnalyticalModelDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Nodes are written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeMEPAnalyticalNodePointer(
    ref MEPAnalyticalNodeProxy managedObj,
    MEPAnalyticalNode** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to MEPAnalyticalNodeToNative.
    Module1.MEPAnalyticalNodeToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Segment types are read as raw integers.
  /// </summary>
  internal static unsafe void FromNativeMEPAnalyticalSegmentType(
    MEPAnalyticalSegmentType.Enum* nativeObj,
    ref MEPAnalyticalSegmentTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast.
    managedObj = (MEPAnalyticalSegmentTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Takes an interface rather than a proxy class, hence the interface tag; it writes an
  /// IExternalServer pointer.
  /// </summary>
  internal static unsafe void ToNativeExternalServerPointer(
    ref IExternalServerBase managedObj,
    IExternalServer** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_interface tag)
  {
    // The helper decides how the managed server is exposed natively.
    Module1.MarshalExternalServerToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Server info is written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeMEPCalculationServerInfoPointer(
    ref MEPCalculationServerInfoProxy managedObj,
    MEPCalculationServerInfo** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.MEPCalculationServerInfoToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Takes the server-info pointer out of the owner record and wraps it, as the route-end reader
  /// does.
  /// </summary>
  internal static unsafe void FromNativeMEPCalculationServerInfoHandle(
    NativeQword047* nativeObj,
    ref MEPCalculationServerInfoProxy managedObj,
    _api_proxytype_tag_owner tag)
  {
    // The leading word is the native pointer.
    long num = *(long*) nativeObj;
    // Zero means no server info.
    if ((byte) (num != 0L ? 0 : 1) != 0)
    {
      // The record stays unchanged on the null path.
      managedObj = (MEPCalculationServerInfoProxy) null;
    }
    else
    {
      // Pointer is saved before the slot is cleared.
      MEPCalculationServerInfo* nativePtr = (MEPCalculationServerInfo*) num;
      *(long*) nativeObj = 0L;
      // A repeat call on the same record returns null because the slot is now zero.
      managedObj = new MEPCalculationServerInfoProxy(nativePtr);
    }
  }

  /// <summary>
  /// Hidden-line settings elements are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeMEPHiddenLineSettings(
    MEPHiddenLineSettingsElem* nativeObj,
    ref MEPHiddenLineSettingsProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalMEPHiddenLineSettingsToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Family instances are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeFamilyInstance(
    FamilyInstance* nativeObj,
    ref FamilyInstanceProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper produces the proxy.
    Module1.MarshalFamilyInstanceToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Model data is written into a MEPAnalyticalModelCell pointer slot.
  /// </summary>
  internal static unsafe void ToNativeMEPAnalyticalModelCellPointer(
    ref MEPAnalyticalModelDataProxy managedObj,
    MEPAnalyticalModelCell** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to MEPAnalyticalModelCellToNative.
    Module1.MEPAnalyticalModelCellToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Segments are written into a native pointer slot.
  /// </summary>
  internal static unsafe void ToNativeMEPAnalyticalSegmentPointer(
    ref MEPAnalyticalSegmentProxy managedObj,
    MEPAnalyticalSegment** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.MEPAnalyticalSegmentToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// MEPSystemClassificationProxy is written as the integer of the native SystemClassification
  /// enum.
  /// </summary>
  internal static unsafe void ToNativeSystemClassification(
    ref MEPSystemClassificationProxy managedObj,
    SystemClassification.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Zone data maps to SystemZoneDataProxy.
  /// </summary>
  internal static unsafe void FromNativeMEPSystemZoneData(
    MEPSystemZoneData* nativeObj,
    ref SystemZoneDataProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // Delegated.
    Module1.MarshalSystemZoneDataToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Equipment classification is read as a raw integer.
  /// </summary>
  internal static unsafe void FromNativeEquipmentClassification(
    EquipmentClassification.Enum* nativeObj,
    ref EquipmentClassificationProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast.
    managedObj = (EquipmentClassificationProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Equipment sets are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeMechanicalEquipmentSet(
    MechanicalEquipmentSet* nativeObj,
    ref MechanicalEquipmentSetProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalMechanicalEquipmentSetToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Equipment set types are read by delegation.
  /// </summary>
  internal static unsafe void FromNativeMechanicalEquipmentSetType(
    MechanicalEquipmentSetType* nativeObj,
    ref MechanicalEquipmentSetTypeProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper produces the proxy.
    Module1.MarshalMechanicalEquipmentSetTypeToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Segment data is written into a NetworkSegmentData pointer slot, the reverse of
  /// FromNativeMEPNetworkSegmentDataHandle.
  /// </summary>
  internal static unsafe void ToNativeNetworkSegmentDataPointer(
    ref MEPNetworkSegmentDataProxy managedObj,
    NetworkSegmentData** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded with convParam.
    Module1.NetworkSegmentDataToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Flow states are read as raw integers.
  /// </summary>
  internal static unsafe void FromNativePipeFlowState(
    PipeFlowState.Enum* nativeObj,
    ref PipeFlowStateProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast.
    managedObj = (PipeFlowStateProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Schedule types are read as raw integers; ToNativePanelScheduleType is the inverse.
  /// </summary>
  internal static unsafe void FromNativePanelScheduleType(
    PanelScheduleType.Enum* nativeObj,
    ref PanelScheduleTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Values without a proxy member pass through unchanged.
    managedObj = (PanelScheduleTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Panel configuration is read as a raw integer.
  /// </summary>
  internal static unsafe void FromNativePanelConfiguration(
    PanelConfiguration.Enum* nativeObj,
    ref PanelConfigurationProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast.
    managedObj = (PanelConfigurationProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Phase load types are read as raw integers; ToNativePanelSchedulePhaseLoadType is the inverse.
  /// </summary>
  internal static unsafe void FromNativePanelSchedulePhaseLoadType(
    PanelSchedulePhaseLoadType.Enum* nativeObj,
    ref PanelSchedulePhaseLoadTypeProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    // Unchecked cast.
    managedObj = (PanelSchedulePhaseLoadTypeProxy)(*(int*) nativeObj);
  }

  /// <summary>
  /// Section types are written as their integer value.
  /// </summary>
  internal static unsafe void ToNativeSectionType(
    ref SectionTypeProxy managedObj,
    SectionType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Inverse of FromNativePanelSchedulePhaseLoadType; an undefined proxy value is written as-is.
  /// </summary>
  internal static unsafe void ToNativePanelSchedulePhaseLoadType(
    ref PanelSchedulePhaseLoadTypeProxy managedObj,
    PanelSchedulePhaseLoadType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  /// <summary>
  /// Views map to DBView pointers.
  /// </summary>
  internal static unsafe void ToNativeViewPointer(
    ref ViewProxy managedObj,
    DBView** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    // Forwarded to DBViewToNative.
    Module1.DBViewToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Sheet instances are read by delegation.
  /// </summary>
  internal static unsafe void FromNativePanelScheduleSheetInstance(
    PanelScheduleSheetInstance* nativeObj,
    ref PanelScheduleSheetInstanceProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // No null test here.
    Module1.MarshalPanelScheduleSheetInstanceToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Panel schedule views are read by delegation.
  /// </summary>
  internal static unsafe void FromNativePanelScheduleView(
    PanelScheduleView* nativeObj,
    ref PanelScheduleViewProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    // The helper produces the proxy.
    Module1.MarshalPanelScheduleViewToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Writes the schedule type's integer value; round-trips with FromNativePanelScheduleType.
  /// </summary>
  internal static unsafe void ToNativePanelScheduleType(
    ref PanelScheduleTypeProxy managedObj,
    PanelScheduleType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }
}
