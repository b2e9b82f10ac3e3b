namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A framing configuration as chosen in the configuration tree and stored with a frame.
    /// </summary>
    public class FrameConfigurationInfo
    {
        public string Name { get; set; }
    }
}
