/*
 * Resolves, and creates where needed, the folders that hold framing, shop drawing, dimensioning
 * and selection filter configurations, and drives the dialog where a user picks the storage
 * location. GLOBAL_PARAMETERS.IsTruss selects one of two branches: truss mode uses the application
 * data tool folder directly, while the other mode keeps a stored path and falls back to the fixed
 * default folder when none is saved. Every configuration subfolder getter builds on
 * GetPathToCommonToolFolder, which delegates to GetFramingToolsMainToolFolder, so a change there
 * moves every derived path. ConfigAppDomain values are the state these methods share with the rest
 * of the program.
 */
using CallaRix.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using CallaRix.Utilities;
using CallaRix.Utilities.AppDomainUtils;
using Ac.Mui;
using System;
using System.IO;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>
        /// Builds the paths dialog without showing it, loads its settings provider and returns true
        /// only when the loaded Configs collection holds one or more entries.
        /// </summary>
        public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string? configDirectoryPath = null)
        {
            // With no argument, the per-user folder stored in ConfigAppDomain is used, with ""
            // passed as the lookup default.
            configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF58.SpecialFolderForUserSpecificFiles", "");
            string initialPublicPath = GetPathToCommonToolFolderNotChanging();

            ConfigurePathsShower pathsShower = new ConfigurePathsShower()
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(initialPublicPath);

            return pathsShower.CreateDockSettingsProvider().Load().Configs.Count > 0;
        }
        /// <summary>
        /// Shows the modal path dialog and returns its change flag. After a change it reads the
        /// active location and, when that directory exists, stores its "Tool Settings" subfolder
        /// under the Window key so later window settings follow the new location.
        /// </summary>
        public static bool ConfigurePath(
            string formTitle,
            string? formSubtitle = null,
            string? configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF58.SpecialFolderForUserSpecificFiles", "");
            string initialPublicPath = GetPathToCommonToolFolderNotChanging();

            bool hasChanged = new ConfigurePathsShower()
                .SetTitle(formTitle)
                .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(initialPublicPath).ShowDialog();

            if (hasChanged)
            {
                string pathToSettingsAfterChange = CommonControls.Services.ConfigurePathsController.Create()
                    .SetDirectoryPath(configDirectoryPath)
                    .GetActiveLocation();
                // If the active location does not exist, the Window key keeps its old value, but
                // true is still returned.
                if (InputOutputUtilities.DirectoryExists(pathToSettingsAfterChange))
                {
                    string pathToWindowSettings = Path.Combine(pathToSettingsAfterChange, "Tool Settings");                    
                    ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF58.SpecialFolderForUserSpecificFiles.Window", pathToWindowSettings);
                }
            }
            return hasChanged;
        }

        /// <summary>
        /// Truss mode uses the application data tool folder. Other modes nest the common settings
        /// folder inside the tool-named folder under roaming ApplicationData, giving
        /// {Roaming}\{tool folder}\{CommonSettingFolderName}. The folder is created when absent, so
        /// callers receive an existing path unless creation throws.
        /// </summary>
        public static string GetPathToCommonToolFolderNotChanging()
        {
            string pathToFramingConfigurations;

            if (GLOBAL_PARAMETERS.IsTruss)     
            {
                pathToFramingConfigurations = ApplicationData.GetApplicationDataAndToolFolder();
            }
            else
            {
                string toolFolder = ApplicationData.GetFolderNameInFolder(ApplicationData.GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationData.FileExistsAction.ThrowError);
                pathToFramingConfigurations = ApplicationData.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, toolFolder, ApplicationData.FileExistsAction.ThrowError);
            }

            if (!Directory.Exists(pathToFramingConfigurations))
            {
                Directory.CreateDirectory(pathToFramingConfigurations);
            }
            return pathToFramingConfigurations;
        }

        public static string GetFramingToolsMainToolFolder()
        {
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                string retVal = GetPathToCommonToolFolderNotChanging();
                // CLT or smart documentation products get a separate subfolder, named by the
                // ApplicationData_SubProductF58CLT setting.
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    retVal = Path.Combine(retVal, ConfigAppDomain.GetValue("ApplicationData_SubProductF58CLT", ""));
                }
                return retVal;
            } else
            {
                // A previously stored path takes priority. When none is stored, the default folder
                // is saved so that later calls return the same value.
                var pathOld = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
                var path = pathOld.GetPath();
                if (path == null)
                {
                    path = GetPathToCommonToolFolderNotChanging();
                    FramingConfigurationPathConfigUtils.SetPath(pathOld, path);
                }
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    // For CLT products the path from GetPathSettings replaces the old-settings
                    // path before the sub-product folder is appended.
                    path = FramingConfigurationPathConfigUtils.GetPathSettings();
                    path = Path.Combine(path, ConfigAppDomain.GetValue("ApplicationData_SubProductF58CLT", ""));
                }
                return path;
            }
        }

        public static string GetPathToFramingConfigurations()
        {
            // With CONF_PREFIX "P", this gives {common}\Framing Configurations\P.
            return Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        private static string GetPathToFramingConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
        }

        public static string GetPathToShopDrawingConfigurationsMainFolder()
        {
            // This gives {common}\Shop Drawing Configurations\Shop Drawing
            // Configurations\{CONF_PREFIX}.
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetPathToFrameDimensioningConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetOrCreatePathToSelectionFiltersConfigurations()
        {
            string path=Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
            // CreateDirectory leaves an existing folder in place. Any failure returns an empty
            // string, so callers must check for empty instead of catching.
            try
            {
                Directory.CreateDirectory(path);
            }
            catch (Exception)
            {
                path=string.Empty;
            }
            return path;
        }

        public static string GetPathToCommonToolFolder()
        {
            return GetFramingToolsMainToolFolder();
        }

        /// <summary>
        /// Recursively deletes the default folder and all its contents and swallows every error.
        /// The path lookup recreates the folder just before it is deleted.
        /// </summary>
        public static void DeleteDefaultFramingConfigurationsFolder()
        {
            try
            {
                Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
            }
            catch
            {
                /*All good at the end*/
            }
        }
    }
}
