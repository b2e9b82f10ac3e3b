namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The frame of one host and the configuration it is built with. The configuration is kept on the host in
    /// the parameter named ConfigurationParameterName.
    /// </summary>
    public class TotalFrame
    {
        public const string ConfigurationParameterName = "Frame Configuration";

        public TotalFrame(FramingHost framingHost)
        {
            FramingHost = framingHost;
        }

        public FramingHost FramingHost { get; }

        public FrameConfigurationInfo Configuration { get; set; }
    }
}
