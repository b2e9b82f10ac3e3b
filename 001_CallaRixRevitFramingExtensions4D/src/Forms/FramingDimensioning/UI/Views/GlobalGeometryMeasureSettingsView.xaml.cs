/*
 * WPF user control with no code-behind logic; its constructor just loads the layout from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// GlobalGeometryMeasureSettingsView.xaml 的交互逻辑
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl
{
    public GlobalGeometryMeasureSettingsView()
    {
        // Until this runs, elements declared in the markup are not yet created.
        InitializeComponent();
    }
}
