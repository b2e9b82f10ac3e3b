/*
 * WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// GlobalGeometryView.xaml 的交互逻辑
/// </summary>
public partial class GlobalGeometryView : UserControl
{
    public GlobalGeometryView()
    {
        // Builds the elements declared in the paired markup.
        InitializeComponent();
    }
}
