using ___UG = System.Runtime.CompilerServices;
using ___UD = System.Diagnostics;
using ___UH = System.Runtime.InteropServices;

#if !___NO_WARN_T4
#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 162
#endif

internal partial class Module1
{
internal static unsafe void PlanViewRangeToNative(ref Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
PlanViewRangeToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void UnderlayOrientationFromNative(UnderlayOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy)(*(int*)nativeObj);
}


internal static unsafe void UnderlayOrientationToNative(ref Autodesk.Revit.Proxy.DB.UnderlayOrientationProxy managedObj, UnderlayOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void ImageTypeOptionsToNative(ref Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ImageTypeOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ImageViewFromNative(DBViewRendering* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageViewProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertImageViewFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ScheduleDefinitionFromNative(ScheduleSchema* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
{
if (nativeObj == null)
{
managedObj = null;
}
else
{
managedObj = new Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy(nativeObj, false);
}
}


internal static unsafe void RowHeightOverrideOptionsFromNative(RowHeightOverrideOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy)(*(int*)nativeObj);
}


internal static unsafe void RowHeightOverrideOptionsToNative(ref Autodesk.Revit.Proxy.DB.RowHeightOverrideOptionsProxy managedObj, RowHeightOverrideOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void ViewScheduleFromNative(DBViewSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertViewScheduleFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ScheduleHeightsOnSheetFromNative(ScheduleHeightsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj, _api_proxytype_tag_owner tag)
{
long handle = *(long*)nativeObj;
if (handle == 0L)
{
managedObj = null;
}
else
{
ScheduleHeightsOnSheet* native = (ScheduleHeightsOnSheet*)handle;
*(long*)nativeObj = 0L;
managedObj = new Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy(native, true);
}
}


internal static unsafe void StripedRowPatternToNative(ref Autodesk.Revit.Proxy.DB.StripedRowPatternProxy managedObj, StripedRowPattern.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void ColorFromNative(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj, _api_proxytype_tag_acolor tag)
{
managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
}


internal static unsafe void ColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_acolor tag)
{
AColorToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ViewScheduleExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ViewScheduleExportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void TableDataFromNative(TableData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableDataProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertTableDataFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ViewSectionFromNative(DBViewSection* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSectionProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertViewSectionFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ViewFromNative(DBView* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertViewFromNative(nativeObj, ref managedObj);
}


internal static unsafe void DatumEndsToNative(ref Autodesk.Revit.Proxy.DB.DatumEndsProxy managedObj, DatumEnds.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void DatumExtentTypeFromNative(DatumExtentType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy)(*(int*)nativeObj);
}


internal static unsafe void DatumExtentTypeToNative(ref Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy managedObj, DatumExtentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void LeaderToNative(ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertLeaderToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void LeaderFromNative(NativeBlock074* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertLeaderFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void LabelTypeToNative(ref Autodesk.Revit.Proxy.DB.LabelTypeProxy managedObj, LabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void FormatOptionsToNative(ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertFormatOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void LabelTypeFromNative(LabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LabelTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.LabelTypeProxy)(*(int*)nativeObj);
}


internal static unsafe void FormatOptionsFromNative(FormatOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertFormatOptionsFromNative(nativeObj, ref managedObj);
}


internal static unsafe void LinearDimensionGeometryOptionsFromNative(NativeBlock090* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertLinearDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void AngularDimensionGeometryOptionsFromNative(NativeAngularOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertAngularDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void RadialDimensionGeometryOptionsFromNative(NativeRadialOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertRadialDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void DiameterDimensionGeometryOptionsFromNative(NativeDiameterOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertDiameterDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void ArcLengthDimensionGeometryOptionsFromNative(NativeArcLengthOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertArcLengthDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void DimensionGeometryOptionsToNative(ref Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertDimensionGeometryOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void GeometryObjectFromNative(NativeBlock015* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, _api_proxytype_tag_owner tag)
{
if (*(long*)nativeObj == 0L)
{
managedObj = null;
}
else
{
ConvertGeometryObjectFromNative(nativeObj, ref managedObj);
}
}


internal static unsafe void DimensionStyleTypeFromNative(DimensionStyleType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy)(*(int*)nativeObj);
}


internal static unsafe void AlternateUnitsFromNative(AlternateUnits.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AlternateUnitsProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.AlternateUnitsProxy)(*(int*)nativeObj);
}


internal static unsafe void AlternateUnitsToNative(ref Autodesk.Revit.Proxy.DB.AlternateUnitsProxy managedObj, AlternateUnits.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void OrdinateDimensionSettingFromNative(OrdinateDimSetting* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertOrdinateDimensionSettingFromNative(nativeObj, ref managedObj);
}


internal static unsafe void OrdinateDimensionSettingToNative(ref Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertOrdinateDimensionSettingToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ElementFromNative(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertElementFromNative(nativeObj, ref managedObj);
}


internal static unsafe void SolidToNative(ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertSolidToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void SolidFromNative(GBRep* nativeObj, ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertSolidFromNative(nativeObj, ref managedObj);
}


internal static unsafe void PlaneToNative(ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertPlaneToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void LineToNative(ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConstLineToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void TransformToNative(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertTransformToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void CopyPasteOptionsToNative(ref Autodesk.Revit.Proxy.DB.CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertCopyPasteOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ExternalDataManagerCommandToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj, ExternalDataManagerCommand** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertExternalDataManagerCommandToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ExternalDataManagerCommandIdToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, ExternalDataManagerCommandId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
{
ConvertExternalDataManagerCommandIdToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ExternalDataManagerCommandIdFromNative(ExternalDataManagerCommandId* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, _api_proxytype_tag_guid tag)
{
ConvertExternalDataManagerCommandIdFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ExternalDataManagerDataItemToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj, ExternalDataManagerDataItem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertExternalDataManagerDataItemToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void LongToNative(ref long managedObj, long* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
{
*nativeObj = managedObj;
}


internal static unsafe void LongFromNative(long* nativeObj, ref long managedObj, _api_proxytype_tag_implicit tag)
{
managedObj = *nativeObj;
}


internal static unsafe void LinkedFileStatusFromNative(LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy)(*(int*)nativeObj);
}


internal static unsafe void LinkedFileStatusToNative(ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj, LinkedFileStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void PathTypeFromNative(PathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.PathTypeProxy)(*(int*)nativeObj);
}


internal static unsafe void PathTypeToNative(ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj, PathType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void FilledRegionFromNative(FilledRegion* nativeObj, ref Autodesk.Revit.Proxy.DB.FilledRegionProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertFilledRegionFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ProjectPositionFromNative(ProjectPosition* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertProjectPositionFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ProjectPositionToNative(ref Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertProjectPositionToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void SiteLocationFromNative(GeoSite* nativeObj, ref Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertSiteLocationFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ProjectLocationFromNative(GeoLocation* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectLocationProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertProjectLocationFromNative(nativeObj, ref managedObj);
}


internal static unsafe void SiteLocationToNative(ref Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertSiteLocationToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void CurveLoopToNative(ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertCurveLoopToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void GridToNative(ref Autodesk.Revit.Proxy.DB.GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertGridToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void GridFromNative(Grid* nativeObj, ref Autodesk.Revit.Proxy.DB.GridProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertGridFromNative(nativeObj, ref managedObj);
}


internal static unsafe void OutlineFromNative(Outline* nativeObj, ref Autodesk.Revit.Proxy.DB.OutlineProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertOutlineFromNative(nativeObj, ref managedObj);
}


internal static unsafe void OutdoorAirFlowStandardFromNative(OutdoorAirFlowStandard.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy)(*(int*)nativeObj);
}


internal static unsafe void OutdoorAirFlowStandardToNative(ref Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy managedObj, OutdoorAirFlowStandard.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void HVACLoadSpaceTypeFromNative(HVACLoadSpaceTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertHvacLoadSpaceTypeFromNative(nativeObj, ref managedObj);
}


internal static unsafe void HVACLoadBuildingTypeFromNative(HVACLoadBuildingTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertHvacLoadBuildingTypeFromNative(nativeObj, ref managedObj);
}


internal static unsafe void HemisphericalLightDistributionToNative(ref Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy managedObj, HemisphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertHemisphericalLightDistributionToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void CustomFieldPropertiesFromNative(ICustomFieldProperties* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, _api_proxytype_tag_interface tag)
{
ConvertCustomFieldPropertiesFromNative(nativeObj, ref managedObj);
}


internal static unsafe void FormatNativeStrings(AString* target, char* format, char* first, char* second, char* third, char* fourth)
{
FormatNativeStringCore(target, format, (ushort*)first, (ushort*)second, (ushort*)third, (ushort*)fourth);
}


internal static unsafe void CustomFieldInformationToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj, CustomFieldInformation** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertCustomFieldInformationToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ScheduleFieldFromNative(ScheduleField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj, _api_proxytype_tag_refclass tag)
{
if (nativeObj == null)
{
managedObj = null;
}
else
{
managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFieldProxy(nativeObj, false);
}
}


internal static unsafe void CustomFieldNecessaryDataToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj, CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertCustomFieldNecessaryDataToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void GuidToNative(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag)
{
ConvertGuidToNative(ref managedObj, nativeObj, convParam);
}


internal static unsafe void ExternalServiceIdToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
{
ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void CustomFieldInformationFromNative(CustomFieldInformation* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertCustomFieldInformationFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ScheduleFieldToNative(ref Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj, ScheduleField** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertScheduleFieldToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void CustomFieldNecessaryDataFromNative(CustomFieldNecessaryData* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertCustomFieldNecessaryDataFromNative(nativeObj, ref managedObj);
}


internal static unsafe void DocumentFromNative(ADocument* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertDocumentFromNative(nativeObj, ref managedObj);
}


internal static unsafe void IntPtrToNative(ref nint managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
{
*(long*)nativeObj = (long)managedObj;
}


internal static unsafe void DrawLayerFromNative(DrawLayer.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DrawLayerProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.DrawLayerProxy)(*(int*)nativeObj);
}


internal static unsafe void DrawLayerToNative(ref Autodesk.Revit.Proxy.DB.DrawLayerProxy managedObj, DrawLayer.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void ImagePlacementOptionsToNative(ref Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy managedObj, ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertImagePlacementOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ImageInstanceFromNative(ImageInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertImageInstanceFromNative(nativeObj, ref managedObj);
}


internal static unsafe void BoxPlacementToNative(ref Autodesk.Revit.Proxy.DB.BoxPlacementProxy managedObj, BoxPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void BoxPlacementFromNative(BoxPlacement.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.BoxPlacementProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.BoxPlacementProxy)(*(int*)nativeObj);
}


internal static unsafe void ExternalResourceTypeFromNative(ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj, _api_proxytype_tag_guid tag)
{
ConvertExternalResourceTypeFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ImageTypeSourceFromNative(ImageTypeSource.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy)(*(int*)nativeObj);
}


internal static unsafe void ImageTypeStatusFromNative(ImageTypeStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeStatusProxy managedObj, _api_proxytype_tag_enum tag)
{
managedObj = (Autodesk.Revit.Proxy.DB.ImageTypeStatusProxy)(*(int*)nativeObj);
}


internal static unsafe void ImageTypeFromNative(ImageSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertImageTypeFromNative(nativeObj, ref managedObj);
}


internal static unsafe void ImageTypeSourceToNative(ref Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy managedObj, ImageTypeSource.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
*(int*)nativeObj = (int)managedObj;
}


internal static unsafe void ExternalResourceReferenceToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertExternalResourceReferenceToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void DWGImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertDwgImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ImportInstanceFromNative(ImportInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
{
ConvertImportInstanceFromNative(nativeObj, ref managedObj);
}


internal static unsafe void DGNImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertDgnImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void OBJImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertObjImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void SATImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertSatImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void SKPImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertSkpImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void STLImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertStlImportOptionsToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void ImportOptions3DMToNative(ref Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertImportOptions3DMToNative(managedObj, nativeObj, convParam);
}


internal static unsafe void STEPImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
ConvertStepImportOptionsToNative(managedObj, nativeObj, convParam);
}
}
