namespace CallaRix.Wpf.Extensions;

/// <summary>
/// Creating one of these loads the WPF extensions (see the preloader).
/// </summary>
public class WpfStylesPreload
{
}
