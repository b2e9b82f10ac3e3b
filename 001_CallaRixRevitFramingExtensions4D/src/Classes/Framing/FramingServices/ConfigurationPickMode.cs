namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// How the configuration of each frame layer is chosen.
    /// </summary>
    public enum ConfigurationPickMode
    {
        ByFrameLayerType
    }
}
