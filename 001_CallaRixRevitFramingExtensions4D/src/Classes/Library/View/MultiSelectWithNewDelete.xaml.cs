/*
 * Code-behind for a WPF user control; its constructor only builds the XAML-declared content, and
 * this part adds no state or logic.
 */
using System.Windows.Controls;
using CallaRix.Wpf.Extensions;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectWithNewDelete.xaml
/// </summary>
public partial class MultiSelectWithNewDelete : UserControl
{
    public MultiSelectWithNewDelete()
    {
        InitializeComponent();
    }
}
