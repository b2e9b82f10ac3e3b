/*
 * WPF user control; construction only runs InitializeComponent, with no other logic.
 */
#region

using System.Windows.Controls;

#endregion

namespace CallaRix.Revit.FramingDimensioning.UI.Views;

public partial class MeasureRulesView : UserControl
{
    public MeasureRulesView() => InitializeComponent();
}
