using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CallaRix.CommonControls.Services
{
    /// <summary>
    /// The storage locations a user has configured, and the one in use.
    /// </summary>
    public class DockSettings
    {
        public List<string> Configs { get; set; } = new List<string>();
        public string ActiveLocation { get; set; }
    }

    /// <summary>
    /// Reads and writes the configured locations kept in one file of the repository directory.
    /// </summary>
    public class DockSettingsProvider
    {
        private const string FileName = "ConfigurePaths.xml";
        private readonly string _repositoryDirectory;
        private readonly string _initialPersonalPath;

        public DockSettingsProvider(string repositoryDirectory, string initialPersonalPath = null)
        {
            _repositoryDirectory = repositoryDirectory;
            _initialPersonalPath = initialPersonalPath;
        }

        private string FilePath => Path.Combine(_repositoryDirectory, FileName);

        /// <summary>
        /// The stored settings. When none are stored yet and an initial personal path is known, that path becomes
        /// the one configured, active location and is stored.
        /// </summary>
        public DockSettings Load()
        {
            if (File.Exists(FilePath))
            {
                using (var stream = File.OpenRead(FilePath))
                    return (DockSettings)new XmlSerializer(typeof(DockSettings)).Deserialize(stream);
            }
            var settings = new DockSettings();
            if (!string.IsNullOrEmpty(_initialPersonalPath))
            {
                settings.Configs.Add(_initialPersonalPath);
                settings.ActiveLocation = _initialPersonalPath;
                Save(settings);
            }
            return settings;
        }

        /// <summary>
        /// Stores the settings; with no repository directory set nothing is stored.
        /// </summary>
        public void Save(DockSettings settings)
        {
            if (string.IsNullOrEmpty(_repositoryDirectory)) return;
            Directory.CreateDirectory(_repositoryDirectory);
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(DockSettings)).Serialize(stream, settings);
        }
    }
}
