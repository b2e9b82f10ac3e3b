namespace CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplitFromFrameEnds
{
    /// <summary>
    /// What happens to a plate at a frame end: it is shortened there, or split at a stud.
    /// </summary>
    public enum SplitMode
    {
        Shorten,
        Split
    }
}
