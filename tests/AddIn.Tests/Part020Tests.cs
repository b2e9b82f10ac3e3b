/*
 * Checks the theme registry: the common resources come from the common theme, and exactly two
 * themes are keyed by type, light and dark, each mapped to its own theme class.
 */
using CallaRix.Wpf.Styles;
using Xunit;

namespace AddIn.Tests
{
    public class Part020Tests
    {
        [Fact]
        public void ThemeRegistry_GivesCommonLightAndDarkThemes()
        {
            var registry = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(registry.CommonResources);
            Assert.Equal(2, registry.ThemesResources.Count);
            Assert.IsType<LightTheme>(registry.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(registry.ThemesResources[ThemeType.Dark]);
        }
    }
}
