namespace CallaRix.Wpf.Styles;

/// <summary>
/// One set of style resources that the theme registry holds.
/// </summary>
public interface IThemeResources
{
}
