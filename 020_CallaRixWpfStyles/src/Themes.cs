namespace CallaRix.Wpf.Styles;

/// <summary>
/// Resources shared by every theme.
/// </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}
