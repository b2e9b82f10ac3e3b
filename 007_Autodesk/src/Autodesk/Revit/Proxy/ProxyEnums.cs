// Proxy enums of this part: values copied one to one from the native enum storage.
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Has no named members, so its underlying type is the default int and its default value is 0.
    /// A cast from any int still gives a value, and ToString prints that value as the bare number.
    /// The other empty enums below behave the same way.
    /// </summary>
    internal enum BendingDetailPositionOptionsProxy
    {
    }

    internal enum BoxPlacementProxy
    {
    }

    internal enum BrowserOrganizationTypeProxy
    {
    }

    /// <summary>
    /// With no explicit values, members are numbered from zero in declaration order: Oval is 0,
    /// Rectangular is 1 and Round is 2. Inserting or reordering a member shifts every later number
    /// and so changes what a cast from a given int produces.
    /// </summary>
    internal enum ConnectorProfileTypeProxy
    {
        /// <summary>
        /// Being 0, Oval is also default(ConnectorProfileTypeProxy), so an unset field or array
        /// slot of this type reads as Oval.
        /// </summary>
        Oval,
        Rectangular,
        /// <summary>
        /// Round, at 2, is the highest named value. A cast from 3 or above, or from a negative int,
        /// still succeeds but matches no member.
        /// </summary>
        Round,
    }

    internal enum CurveElementTypeProxy
    {
    }

    internal enum CurveProjectionTypeProxy
    {
    }

    internal enum CustomFieldValueComputaionResultProxy
    {
    }

    internal enum DimensionStyleTypeProxy
    {
    }

    internal enum ExportColumnHeadersProxy
    {
    }

    internal enum ExportTextQualifierProxy
    {
    }

    internal enum HorizontalAlignmentStyleProxy
    {
    }

    internal enum ImportPlacementProxy
    {
    }

    internal enum LabelTypeProxy
    {
    }

    internal enum LeaderEndConditionProxy
    {
    }

    internal enum LeaderShapeProxy
    {
    }

    internal enum LeadersPresentationModeProxy
    {
    }

    internal enum OrdinateOriginVisibilityProxy
    {
    }

    internal enum OrdinateTextOrientationProxy
    {
    }

    internal enum OrdinateTextPositionProxy
    {
    }

    internal enum PlanViewPlaneProxy
    {
    }

    internal enum PointCloudFoundStatusProxy
    {
    }

    internal enum PointOnCurveMeasureFromProxy
    {
    }

    internal enum PointOnCurveMeasurementTypeProxy
    {
    }

    internal enum ScheduleFieldDisplayTypeProxy
    {
    }

    internal enum ScheduleFieldMultipleValuesDisplayTypeProxy
    {
    }

    internal enum ScheduleFieldTypeProxy
    {
    }

    internal enum ScheduleFilterTypeProxy
    {
    }

    internal enum ScheduleHeadingOrientationProxy
    {
    }

    internal enum ScheduleHorizontalAlignmentProxy
    {
    }

    internal enum ScheduleSortOrderProxy
    {
    }

    internal enum ScheduleVerticalAlignmentProxy
    {
    }

    internal enum SelectionFilterActionProxy
    {
    }

    internal enum SheetDuplicateOptionProxy
    {
    }

    internal enum SortingOrderProxy
    {
    }

    internal enum StorageTypeProxy
    {
    }

    internal enum TagHeadAlignmentProxy
    {
    }

    internal enum TagHeadPositionOptionsProxy
    {
    }

    internal enum TagModeProxy
    {
    }

    internal enum TagOrientationProxy
    {
    }

    internal enum VerticalAlignmentStyleProxy
    {
    }

    internal enum ViewportRotationProxy
    {
    }

    internal enum AlternateUnitsProxy
    {
    }

    internal enum DatumEndsProxy
    {
    }

    internal enum DatumExtentTypeProxy
    {
    }

    internal enum DrawLayerProxy
    {
    }

    internal enum ImageTypeSourceProxy
    {
    }

    internal enum ImageTypeStatusProxy
    {
    }

    internal enum LinkedFileStatusProxy
    {
    }

    internal enum PathTypeProxy
    {
    }

    internal enum PlanViewRangeErrorProxy
    {
    }

    internal enum RowHeightOverrideOptionsProxy
    {
    }

    internal enum StripedRowPatternProxy
    {
    }

    internal enum UnderlayOrientationProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    internal enum DuctSystemTypeProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
    internal enum PipeSystemTypeProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.PointClouds
{
    internal enum PointCloudColorEncodingProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal enum OutdoorAirFlowStandardProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal enum ElectricalSystemTypeProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal enum ColorPresetProxy
    {
    }

    internal enum LightDimmingColorProxy
    {
    }

    internal enum LightDistributionStyleProxy
    {
    }

    internal enum LightShapeStyleProxy
    {
    }
}

