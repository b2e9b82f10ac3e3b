using CallaRix.CommonControls.Services;
using CallaRix.Utilities.AppDomainUtils;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Where the framing configurations are kept: the location stored the old way, by the framing tool itself, and the
    /// location chosen in the configure-paths dialog.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        public const string UserSpecificFilesKey = "PelreLiaRevitBidExtentionsF58.SpecialFolderForUserSpecificFiles";

        public static FramingConfigurationPathSettings GetPathSettingsOld()
        {
            return new FramingConfigurationPathSettings("PelreLiaRevitBidExtentionsF58.FramingConfigurationsPath");
        }

        public static void SetPath(FramingConfigurationPathSettings settings, string path)
        {
            ConfigAppDomain.SetValue(settings.Key, path);
        }

        /// <summary>
        /// The active location of the configure-paths dialog, or the common tool folder while none is chosen.
        /// </summary>
        public static string GetPathSettings()
        {
            return ConfigurePathsController.Create()
                .SetDirectoryPath(ConfigAppDomain.GetValue(UserSpecificFilesKey, ""))
                .GetActiveLocation() ?? ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging();
        }
    }

    public class FramingConfigurationPathSettings
    {
        public FramingConfigurationPathSettings(string key)
        {
            Key = key;
        }

        public string Key { get; }

        /// <summary>
        /// The stored path, or null when none was stored yet.
        /// </summary>
        public string GetPath() => ConfigAppDomain.GetValue(Key, null);
    }
}
