using System;

namespace CallaRix.Utilities.AppDomainUtils
{
    /// <summary>
    /// Configuration values the application keeps in its application domain, so that every add-in loaded in it reads
    /// the same ones.
    /// </summary>
    public static class ConfigAppDomain
    {
        public static string GetValue(string key, string defaultValue)
        {
            return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
        }

        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// The wood framing CLT and smart documentation products are the ones that name a sub-product folder.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductF58CLT", ""));
        }
    }
}
