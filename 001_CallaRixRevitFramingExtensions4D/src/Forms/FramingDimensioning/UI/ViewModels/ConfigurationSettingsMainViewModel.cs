using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
