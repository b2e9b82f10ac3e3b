/*
 * Code-behind for a WPF user control; the constructor builds the XAML-declared content and this
 * part adds no state or behaviour.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
/// </summary>
public partial class NewAndDeleteButtonControlVertical : UserControl
{
    public NewAndDeleteButtonControlVertical()
    {
        InitializeComponent();
    }
}
