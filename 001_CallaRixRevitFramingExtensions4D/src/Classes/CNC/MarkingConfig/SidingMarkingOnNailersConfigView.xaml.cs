/*
 * Code-behind for a WPF UserControl; its constructor only calls InitializeComponent to load the
 * layout from the paired XAML.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Interaction logic for SidingMarkingOnNailersConfigView.xaml
    /// </summary>
    public partial class SidingMarkingOnNailersConfigView : UserControl
    {
        public SidingMarkingOnNailersConfigView()
        {
            InitializeComponent();
        }
    }
}
