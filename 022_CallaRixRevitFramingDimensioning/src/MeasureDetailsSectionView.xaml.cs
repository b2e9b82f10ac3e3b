/*
 * WPF user control whose constructor only builds the content declared in markup.
 */
#region

using System.Windows.Controls;

#endregion

namespace CallaRix.Revit.FramingDimensioning.UI.Views;

public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView() => InitializeComponent();
}
