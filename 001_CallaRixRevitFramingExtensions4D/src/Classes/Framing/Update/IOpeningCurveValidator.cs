using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Tells whether an opening curve takes part in framing.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
