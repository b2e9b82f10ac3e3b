/*
 * Holds the length limits for splitting plates, either set by hand or filled from tool settings.
 * The effective split length is the maximum length minus the lengthening allowance.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplit
{
    public class AutoSplitSettings
    {
        public double SplitLength { get; set; }
        public double SplitLengthening { get; set; }
        /// <summary>
        /// Computed on each read, so it follows later changes to either property; 6000 and 200 give
        /// 5800.
        /// </summary>
        public double SplitEffectiveLength => SplitLength - SplitLengthening;
        public bool SplitAtStud { get; set; } = true;
        public int SplitFromEndPoint { get; set; }
        public double MinimalTimberLength { get; set; }


        public AutoSplitSettings()
        {
        }

        public AutoSplitSettings(ToolSettings toolSettings, bool isTopCoverBottomPad = false)
        {
            this.SplitLength = toolSettings.MaximumLegthOfTimber.Value;
            this.SplitLengthening = toolSettings.MaximumLegthOfTimberSplitLenthen.Value;
            this.MinimalTimberLength = toolSettings.MinimumLegthOfTimberSplit;

            // Only the maximum length is replaced for a top cover or bottom pad; the lengthening
            // and minimum length still come from the general settings.
            if (isTopCoverBottomPad)
            {
                this.SplitLength = toolSettings.MaximumLengthOfTimberForTopCoverBottomPad.Value;
            }
        }
    }
}
