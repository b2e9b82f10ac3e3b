/*
 * WPF user control whose content and behavior are declared in markup alone.
 */
#region

using System.Windows.Controls;

#endregion

namespace CallaRix.Revit.FramingDimensioning.UI.Views;

public partial class MeasureRuleDetailsView : UserControl
{
    public MeasureRuleDetailsView() => InitializeComponent();
}
