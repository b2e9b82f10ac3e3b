using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once the view has been shown; the dimensioning configurations have no store here to load from.
        /// </summary>
        public void Load()
        {
        }
    }
}
