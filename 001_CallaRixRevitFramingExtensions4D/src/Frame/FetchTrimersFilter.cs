namespace CallaRix.Revit.FramingExtensions4D.Frame
{
    /// <summary>
    /// Narrows which trimmer studs of an opening are fetched.
    /// </summary>
    public class FetchTrimersFilter
    {
    }
}
