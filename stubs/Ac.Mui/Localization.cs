// Stand-in for the outside localisation library Ac.Mui: translation tables per assembly and language.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<(string Assembly, string Language, string Key), string> Table =
            new Dictionary<(string Assembly, string Language, string Key), string>();

        /// <summary>Two-letter code of the language the lookups answer in.</summary>
        public static string Language { get; set; } = "en";

        /// <summary>Adds or replaces one entry of the table of that assembly and language.</summary>
        public static void SetString(Assembly assembly, string language, string key, string text)
        {
            lock (Table) Table[(assembly.FullName, language, key)] = text;
        }

        /// <summary>Looks the key up in the calling assembly's table.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = null) =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        /// <summary>
        /// The text for the key in the assembly's table of the current language; the default when
        /// there is none, the key itself when no default was given.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue = null)
        {
            if (key != null)
            {
                lock (Table)
                {
                    if (Table.TryGetValue((assembly.FullName, Language, key), out string text)) return text;
                }
            }
            return defaultValue ?? key;
        }

        /// <summary>
        /// Sets the text of the container and of every control under it from the calling assembly's
        /// table, looked up by the control's name; a control without an entry keeps its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) =>
            SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name))
                control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(assembly, child);
        }
    }
}
