namespace CallaRix.CommonControls.Services
{
    /// <summary>
    /// Reads the location chosen in the configure-paths dialog for a repository directory.
    /// </summary>
    public class ConfigurePathsController
    {
        private string _directoryPath;

        public static ConfigurePathsController Create() => new ConfigurePathsController();

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        /// <summary>
        /// The active location, or null when none was chosen yet.
        /// </summary>
        public string GetActiveLocation() => new DockSettingsProvider(_directoryPath).Load().ActiveLocation;
    }
}
