/*
 * Code-behind for a WPF UserControl whose constructor only calls InitializeComponent to load the
 * layout declared in the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Interaction logic for PositionLayoutMarkTab.xaml
    /// </summary>
    public partial class PositionLayoutMarkTab : UserControl
    {
        public PositionLayoutMarkTab()
        {
            InitializeComponent();
        }
    }
}
