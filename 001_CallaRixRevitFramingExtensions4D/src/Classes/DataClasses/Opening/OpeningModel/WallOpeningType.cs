namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel
{
    /// <summary>
    /// The kind of opening in a wall.
    /// </summary>
    public enum WallOpeningType
    {
    }
}
