/*
 * Code-behind for a WPF user control whose constructor just builds its XAML-declared content, with
 * no further logic here.
 */
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для NewAndDeleteButtonControl.xaml
/// </summary>
public partial class NewAndDeleteButtonControl : UserControl
{
    public NewAndDeleteButtonControl()
    {
        InitializeComponent();
    }
}
