/*
 * Code-behind for a grouping user control that only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
