namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// Where a framing run was started from.
    /// </summary>
    public enum ApplyFramingConfigurationSource
    {
        Frame
    }
}
