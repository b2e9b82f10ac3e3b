/*
 * Names the two themes on offer: light and dark.
 */
namespace CallaRix.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
