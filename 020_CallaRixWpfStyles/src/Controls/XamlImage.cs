using System.Windows.Controls;

namespace CallaRix.Wpf.Styles.Controls;

/// <summary>
/// An icon drawn by its control template; callers swap the template resource to change the picture.
/// </summary>
public class XamlImage : Control
{
}
