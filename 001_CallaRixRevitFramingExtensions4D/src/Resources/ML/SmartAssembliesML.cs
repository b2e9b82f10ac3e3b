using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Keys of the assembly texts.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }

    /// <summary>
    /// Looks the assembly texts up in the add-in's translation table; an untranslated key gives the key itself.
    /// </summary>
    public static class SmartAssembliesML
    {
        public static string GetString(string key)
        {
            return Localization.GetString(typeof(SmartAssembliesML).Assembly, key, key);
        }
    }
}
