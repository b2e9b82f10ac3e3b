namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Timber length limits of the framing tool.
    /// </summary>
    public class ToolSettings
    {
        public double? MaximumLegthOfTimber { get; set; }
        public double? MaximumLegthOfTimberSplitLenthen { get; set; }
        public double MinimumLegthOfTimberSplit { get; set; }
        public double? MaximumLengthOfTimberForTopCoverBottomPad { get; set; }
    }
}
