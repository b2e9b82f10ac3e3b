namespace CallaRix.Wpf.Controls;

/// <summary>
/// Creating one of these loads the WPF controls (see the preloader).
/// </summary>
public class Preload
{
}
