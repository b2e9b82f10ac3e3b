/*
 * WPF user control code-behind whose constructor only loads the layout defined in its XAML markup.
 */
using System.Windows.Controls;

namespace CallaRix.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            InitializeComponent();
        }
    }
}
