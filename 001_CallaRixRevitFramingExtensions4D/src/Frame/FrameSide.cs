namespace CallaRix.Revit.FramingExtensions4D.Frame
{
    /// <summary>
    /// The side of an opening members are taken from.
    /// </summary>
    public enum FrameSide
    {
        LeftAndRight
    }
}
