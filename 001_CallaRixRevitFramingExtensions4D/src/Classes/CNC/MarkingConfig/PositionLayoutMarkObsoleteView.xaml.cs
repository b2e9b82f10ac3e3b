/*
 * Code-behind for a WPF UserControl; the constructor only calls InitializeComponent, which builds
 * the element tree declared in the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Interaction logic for PositionLayoutMarkObsoleteView.xaml
    /// </summary>
    public partial class PositionLayoutMarkObsoleteView : UserControl
    {
        public PositionLayoutMarkObsoleteView()
        {
            InitializeComponent();
        }
    }
}
