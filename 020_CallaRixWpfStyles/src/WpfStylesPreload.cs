namespace CallaRix.Wpf.Styles;

/// <summary>
/// Creating one of these loads this assembly (see the preloader).
/// </summary>
public class WpfStylesPreload
{
}
