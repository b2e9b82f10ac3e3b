/*
 * WPF user control with no logic beyond building its markup-defined visual tree.
 */
#region

using System.Windows.Controls;

#endregion

namespace CallaRix.Revit.FramingDimensioning.UI.Views;

public partial class MeasureConfigurationSelectionView : UserControl
{
    public MeasureConfigurationSelectionView() => InitializeComponent();
}
