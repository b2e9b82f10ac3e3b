namespace CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom connection whose block items the top cover and bottom pad events report.
    /// </summary>
    public class CustomConnectionBase
    {
    }
}
