namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations
{
    /// <summary>
    /// The settings of an opening in a frame configuration.
    /// </summary>
    public class FrameInfoOpeningConfig
    {
    }
}
