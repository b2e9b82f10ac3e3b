/*
 * WPF user control whose code-behind only builds its visual tree from the paired XAML markup.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// CutMeasureSettingsView.xaml 的交互逻辑
/// </summary>
public partial class CutMeasureSettingsView : UserControl
{
    public CutMeasureSettingsView()
    {
        // Loads the XAML, so named elements exist only after this call returns.
        InitializeComponent();
    }
}
