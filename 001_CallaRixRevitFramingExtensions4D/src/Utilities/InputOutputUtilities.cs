using System.IO;

namespace CallaRix.Utilities
{
    public static class InputOutputUtilities
    {
        /// <summary>
        /// False for a blank path as well as for a missing folder.
        /// </summary>
        public static bool DirectoryExists(string path) => !string.IsNullOrWhiteSpace(path) && Directory.Exists(path);
    }
}
