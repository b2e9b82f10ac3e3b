using Autodesk.Revit.DB;
using CallaRix.Geometry.Extensions;
using System.Collections.Generic;
using CallaRix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace CallaRix.Revit.FramingDimensioning.BusinessLogic.Measure;

/// <summary>Represents a base measurement entity with a measurement line, references to points and a measurement direction.</summary>
public class MeasurementBase
{
    public XYZ? RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ? PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    /// <summary>Linear measurement line.</summary>
    public virtual Line? MeasureLine { get; set; }

    /// <summary>References to the points that are used for the measurement.</summary>
    public virtual ReferenceArray? References { get; set; }

    /// <summary>References that have duplicate points in its references</summary>
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    /// <summary>Normalized direction of the measurement.</summary>
    public virtual XYZ? Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    /// <summary>An identification string, required to indicate which parameter should be used to write the measurement to.</summary>
    public string? Tag { get; set; }
    public MeasurementBase() : base()
    {
        Initialize();
    }
    private void Initialize()
    {
        // Both collections start empty rather than null, so callers can add references right after
        // construction.
        this.References = new ReferenceArray();
        this.DuplicateReferences = new Dictionary<string, Reference>();
        // Direction starts as the zero vector, which is not normalized and has no direction, so it
        // must be set before any use as a unit vector.
        this.Direction = XYZ.Zero;
    }

    /// <summary>Moves a Measurement by the given vector.</summary>
    /// <param name="point">The movement vector.</param>
    public virtual void MoveTo(XYZ point)
    {
        // MeasureLine must be assigned before this is called. The ! only silences the null warning
        // and performs no check.
        this.MeasureLine = this.MeasureLine!.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
