namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// How an opening is joined to the next opening.
    /// </summary>
    public enum OpeningOpeningJoinType
    {
        Invalid
    }
}
