namespace CallaRix.Wpf.Common;

/// <summary>
/// Creating one of these loads the common WPF helpers (see the preloader).
/// </summary>
public class Preload
{
}
