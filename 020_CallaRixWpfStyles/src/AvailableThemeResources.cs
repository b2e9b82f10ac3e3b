/*
 * Holds a shared common resource set and a map from theme type to resources, filled with light and
 * dark entries on construction.
 */
using System.Collections.Generic;

namespace CallaRix.Wpf.Styles;
internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws if the key already exists, so each theme type can be added here
        // only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
