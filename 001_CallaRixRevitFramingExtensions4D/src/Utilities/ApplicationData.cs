using System;
using System.IO;
using CallaRix.Utilities.AppDomainUtils;

namespace CallaRix.Utilities
{
    /// <summary>
    /// Folders of the tool under the user's application data.
    /// </summary>
    public static class ApplicationData
    {
        public enum FileExistsAction
        {
            ThrowError
        }

        /// <summary>
        /// The tool's folder name, as the application sets it, else "Framing Tools".
        /// </summary>
        public static string GetToolNameFolderName() => ConfigAppDomain.GetValue("ApplicationData_ToolFolderName", "Framing Tools");

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderNameInFolder(GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FileExistsAction.ThrowError);
        }

        /// <summary>
        /// The folder of that name in the parent folder, created when missing. A file standing under that name is
        /// handled by the action: ThrowError throws.
        /// </summary>
        public static string GetFolderNameInFolder(string folderName, string parentFolder, FileExistsAction fileExistsAction)
        {
            string path = Path.Combine(parentFolder, folderName);
            if (File.Exists(path) && fileExistsAction == FileExistsAction.ThrowError)
                throw new IOException($"A file stands where the folder '{path}' should be.");

            Directory.CreateDirectory(path);
            return path;
        }
    }
}
