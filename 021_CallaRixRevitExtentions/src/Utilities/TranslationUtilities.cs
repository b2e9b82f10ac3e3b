using Ac.Mui;

namespace CallaRix.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key in this library's translation table, or the default text when there is none.
        /// </summary>
        public static string GetText(string key, string defaultText) =>
            Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultText);
    }
}
