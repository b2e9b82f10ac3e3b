using System.IO;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Gives the file name of a resource drawn for the current language: "Tab.png" in English, "Tab_de.png" in German.
    /// </summary>
    public static class LocalizedFileNameProvider
    {
        private const string DefaultLanguage = "en";

        public static string GetLocalizedFileName(string fileName)
        {
            string language = Localization.Language;
            if (string.IsNullOrEmpty(language) || language == DefaultLanguage)
                return fileName;

            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
