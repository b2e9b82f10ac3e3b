using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Set once the view has been shown and has asked the view model to load.
        /// </summary>
        public bool IsLoaded { get; private set; }

        public void Load()
        {
            IsLoaded = true;
        }
    }
}
