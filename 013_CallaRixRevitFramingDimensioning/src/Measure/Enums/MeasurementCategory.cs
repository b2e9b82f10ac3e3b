namespace CallaRix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>Kind of framing a measurement is taken on.</summary>
public enum MeasurementCategory
{
    Default,
    /// <summary>Sloped structural framing, measured along its real direction.</summary>
    Sloped
}
