using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Looks texts up in the framing add-in's own translation table.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue);
        }
    }
}
