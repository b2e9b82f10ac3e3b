/*
 * WPF user control adding no code-behind beyond InitializeComponent at construction.
 */
#region

using System.Windows.Controls;

#endregion

namespace CallaRix.Revit.FramingDimensioning.UI.Views;

public partial class MeasureDetailsView : UserControl
{
    public MeasureDetailsView() => InitializeComponent();
}
