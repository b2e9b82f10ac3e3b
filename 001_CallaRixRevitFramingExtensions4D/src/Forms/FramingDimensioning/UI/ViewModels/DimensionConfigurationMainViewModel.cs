using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// The names of the saved dimensioning configurations, which the window shows.
        /// </summary>
        public ObservableCollection<string> ConfigurationNames { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Called once the view has been shown: reads the names of the dimensioning configurations saved in their
        /// folder, one XML file each, in file name order.
        /// </summary>
        public void Load()
        {
            var folder = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
            if (Directory.Exists(folder))
                foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(file => file))
                    ConfigurationNames.Add(Path.GetFileNameWithoutExtension(file));
        }
    }
}
